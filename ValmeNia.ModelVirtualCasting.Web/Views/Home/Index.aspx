<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage`1[[ValmeNia.ModelVirtualCasting.Web.Models.HomepageViewModel, ValmeNia.ModelVirtualCasting.Web]]" %>
<asp:Content ContentPlaceHolderID="TitleContent" runat="server">Home</asp:Content>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>I nostri modelli</h2>
    <ul class="models">
    <% foreach (var model in Model.Models) { %>
        <li>
            <img src="<%: model.ImageUrl.ToThumbnailAbsoluteUrl() %>" alt="" width="60" />
            <%: Html.RouteLink(model.NickName, "Profile", new { nickname = model.NickName }) %>,
            <%: model.Age %> anni, <%: model.Country %>
        </li>
    <% } %>
    </ul>
    <h2>Ultime notizie</h2>
    <ul class="news">
    <% foreach (var news in Model.News) { %>
        <li>
            <%: news.PublicationDate.HasValue ? news.PublicationDate.Value.ToShortDateString() : "" %>
            <%: Html.RouteLink(news.NewsTitle, "NewsDetails", new { id = news.NewsID, slug = ValmeNia.ModelVirtualCasting.Web.Controllers.NewsController.Slug(news.NewsTitle) }) %>
        </li>
    <% } %>
    </ul>
</asp:Content>
