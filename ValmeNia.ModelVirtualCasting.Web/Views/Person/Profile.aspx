<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage`1[[ValmeNia.ModelVirtualCasting.ObjectModel.Person, ValmeNia.ModelVirtualCasting.ObjectModel]]" %>
<asp:Content ContentPlaceHolderID="TitleContent" runat="server"><%: Model.NickName %></asp:Content>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2><%: Model.NickName %></h2>
    <p><%: Model.FirstName %> <%: Model.LastName %>, <%: Model is ValmeNia.ModelVirtualCasting.ObjectModel.Model ? "modello" : "candidato" %></p>
    <p>Nato il <%: Model.BirthDate.ToShortDateString() %>, nazionalità <%: Model.NationalityCountry.CountryName %></p>
    <p>Residenza: <%: Model.ResidenceCity %> (<%: Model.ResidenceCountry.CountryName %>)</p>
    <p>Altezza <%: Model.PhysicalProfile.BodyHeight %> cm, occhi <%: Model.PhysicalProfile.EyesColor %>, capelli <%: Model.PhysicalProfile.HairColor %></p>
    <h3>Foto e video</h3>
    <ul>
    <% foreach (var multimedia in Model.Multimedia) { %>
        <li><%: Html.RouteLink(multimedia.FileName, "MultimediaInProfile", new { nickname = Model.NickName, id = multimedia.MultimediaID }) %></li>
    <% } %>
    </ul>
</asp:Content>
