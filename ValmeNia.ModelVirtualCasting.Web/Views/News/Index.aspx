<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage`1[[System.Collections.Generic.List`1[[ValmeNia.ModelVirtualCasting.ObjectModel.News, ValmeNia.ModelVirtualCasting.ObjectModel]], mscorlib]]" %>
<asp:Content ContentPlaceHolderID="TitleContent" runat="server">Notizie</asp:Content>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Notizie</h2>
    <ul class="news">
    <% foreach (var news in Model) { %>
        <li><%: news.NewsDate.ToShortDateString() %>
            <%: Html.RouteLink(news.NewsTitle, "NewsDetails", new { id = news.NewsID, slug = ValmeNia.ModelVirtualCasting.Web.Controllers.NewsController.Slug(news.NewsTitle) }) %></li>
    <% } %>
    </ul>
</asp:Content>
