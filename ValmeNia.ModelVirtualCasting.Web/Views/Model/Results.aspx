<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage`1[[ValmeNia.ModelVirtualCasting.Web.Models.SearchModelResult, ValmeNia.ModelVirtualCasting.Web]]" %>
<asp:Content ContentPlaceHolderID="TitleContent" runat="server">Risultati</asp:Content>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Risultati</h2>
    <% if (Model.Items.Count == 0) { %>
        <p>Nessun modello trovato.</p>
    <% } %>
    <ul class="models">
    <% foreach (var model in Model.Items) { %>
        <li>
            <%: Html.RouteLink(model.NickName, "Profile", new { nickname = model.NickName }) %>:
            <%: model.FirstName %> <%: model.LastName %>, <%: model.Gender %>, <%: model.ResidenceCountry == null ? "" : model.ResidenceCountry.CountryName %>
        </li>
    <% } %>
    </ul>
    <p class="pages">Pagine:
    <% for (int page = 1; page <= Model.Pages; page++) { %>
        <% if (page == Model.PageNumber) { %><strong><%: page %></strong>
        <% } else { %><a href="<%: Model.BaseUrl.Replace("%5Bpage%5D", page.ToString()).Replace("[page]", page.ToString()) %>"><%: page %></a><% } %>
    <% } %>
    </p>
</asp:Content>
