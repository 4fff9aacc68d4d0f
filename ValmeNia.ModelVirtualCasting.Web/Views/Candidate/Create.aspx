<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage`1[[ValmeNia.ModelVirtualCasting.ObjectModel.Candidate, ValmeNia.ModelVirtualCasting.ObjectModel]]" %>
<asp:Content ContentPlaceHolderID="TitleContent" runat="server">Diventa modello</asp:Content>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Diventa modello</h2>
    <% using (Html.BeginRouteForm("Candidates", new { action = "Create" }, FormMethod.Post)) { %>
        <%: Html.ValidationSummary(true) %>
        <p><label for="NickName">Nickname</label> <%: Html.TextBoxFor(m => m.NickName) %> <%: Html.ValidationMessageFor(m => m.NickName) %></p>
        <p><label for="FirstName">Nome</label> <%: Html.TextBoxFor(m => m.FirstName) %> <%: Html.ValidationMessageFor(m => m.FirstName) %></p>
        <p><label for="LastName">Cognome</label> <%: Html.TextBoxFor(m => m.LastName) %> <%: Html.ValidationMessageFor(m => m.LastName) %></p>
        <p><label for="EmailAddress">E-mail</label> <%: Html.TextBoxFor(m => m.EmailAddress) %> <%: Html.ValidationMessageFor(m => m.EmailAddress) %></p>
        <p><label for="BirthDate">Data di nascita (aaaa-mm-gg)</label> <%: Html.TextBox("BirthDate", Model.BirthDate == default(DateTime) ? "" : Model.BirthDate.ToString("yyyy-MM-dd")) %> <%: Html.ValidationMessageFor(m => m.BirthDate) %></p>
        <p><label for="Gender">Sesso</label> <%: Html.DropDownListFor(m => m.Gender, new SelectList(new[] { "M", "F" })) %></p>
        <p><label for="NationalityCountryID">Nazionalità</label> <%: Html.DropDownListFor(m => m.NationalityCountryID, (SelectList)ViewData["Countries"]) %></p>
        <p><label for="ResidenceCountryID">Paese di residenza</label> <%: Html.DropDownListFor(m => m.ResidenceCountryID, (SelectList)ViewData["Countries"]) %></p>
        <p><label for="ResidenceCity">Città</label> <%: Html.TextBoxFor(m => m.ResidenceCity) %></p>
        <p><label for="PhysicalProfile_BodyHeight">Altezza (cm)</label> <%: Html.TextBoxFor(m => m.PhysicalProfile.BodyHeight) %></p>
        <p><label for="PhysicalProfile_EyesColor">Colore degli occhi</label> <%: Html.TextBoxFor(m => m.PhysicalProfile.EyesColor) %> <%: Html.ValidationMessageFor(m => m.PhysicalProfile.EyesColor) %></p>
        <p><label for="PhysicalProfile_HairColor">Colore dei capelli</label> <%: Html.TextBoxFor(m => m.PhysicalProfile.HairColor) %></p>
        <p><input type="submit" value="Registrati" /></p>
    <% } %>
</asp:Content>
