<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage`1[[ValmeNia.ModelVirtualCasting.ObjectModel.Multimedia, ValmeNia.ModelVirtualCasting.ObjectModel]]" %>
<asp:Content ContentPlaceHolderID="TitleContent" runat="server"><%: Model.FileName %></asp:Content>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2><%: Model.FileName %></h2>
    <% if (Model is ValmeNia.ModelVirtualCasting.ObjectModel.Video) { %>
        <video src="<%: Model.FileName.ToVideoAbsoluteUrl() %>" controls="controls"></video>
        <p><a href="<%: Model.FileName.ToVideoAbsoluteUrl() %>">Scarica il video</a></p>
    <% } else { %>
        <img src="<%: Model.FileName.ToImageAbsoluteUrl() %>" alt="<%: Model.FileName %>" />
    <% } %>
    <p><%: Html.RouteLink("Torna al profilo", "Profile", new { nickname = ViewData["NickName"] }) %></p>
</asp:Content>
