<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage`1[[ValmeNia.ModelVirtualCasting.Web.Models.SearchModel, ValmeNia.ModelVirtualCasting.Web]]" %>
<asp:Content ContentPlaceHolderID="TitleContent" runat="server">Cerca modelli</asp:Content>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Cerca modelli</h2>
    <% using (Html.BeginForm("Search", "Model", FormMethod.Post)) { %>
        <p><label for="Nickname">Nickname</label> <%: Html.TextBoxFor(m => m.Nickname) %></p>
        <p><label for="Firstname">Nome</label> <%: Html.TextBoxFor(m => m.Firstname) %></p>
        <p><label for="Gender">Sesso</label>
            <%: Html.DropDownListFor(m => m.Gender, new SelectList(new[] { "M", "F" }), "") %></p>
        <p><label for="CurrentCountry_CountryID">Paese di residenza</label>
            <%: Html.DropDownListFor(m => m.CurrentCountry.CountryID, (SelectList)ViewData["Countries"], "") %></p>
        <p><input type="submit" value="Cerca" /></p>
    <% } %>
</asp:Content>
