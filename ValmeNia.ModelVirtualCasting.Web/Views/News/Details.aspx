<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage`1[[ValmeNia.ModelVirtualCasting.ObjectModel.News, ValmeNia.ModelVirtualCasting.ObjectModel]]" %>
<asp:Content ContentPlaceHolderID="TitleContent" runat="server"><%: Model.NewsTitle %></asp:Content>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2><%: Model.NewsTitle %></h2>
    <p><em><%: Model.NewsDate.ToLongDateString() %></em></p>
    <p><%: Model.NewsText %></p>
    <p><%: Html.RouteLink("Tutte le notizie", "NewsIndex") %></p>
</asp:Content>
