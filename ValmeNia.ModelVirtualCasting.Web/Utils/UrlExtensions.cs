/*
 * Extension methods that build absolute URLs for images, thumbnails and videos from one configured
 * base format, generate route URLs from views, and detect iPad browsers.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace ValmeNia.ModelVirtualCasting.Web.Utils
{
    public static class UrlExtensions
    {
        /// <summary>
        /// Read once from configuration when the class is first used; any {0} placeholder in it
        /// receives the relative path.
        /// </summary>
        static string baseImageUrlFormatString;

        static UrlExtensions() {
            baseImageUrlFormatString = Configuration.BaseImageUrl;
        }

        public static string ToImageAbsoluteUrl(this string relativeUrl) {
            // VirtualPathUtility.ToAbsolute resolves the formatted path against the application
            // root.
            return VirtualPathUtility.ToAbsolute(
                string.Format(string.Format(baseImageUrlFormatString, relativeUrl)));
        }

        public static string ToThumbnailAbsoluteUrl(this string relativeUrl) {
            // Thumbnails come from a thumbs/ subfolder of the same base, so a.jpg fills the base
            // format with thumbs/a.jpg.
            return ToImageAbsoluteUrl("thumbs/" + relativeUrl);
        }

        public static string ToVideoAbsoluteUrl(this string relativeUrl) {
            return VirtualPathUtility.ToAbsolute(
                string.Format(string.Format(baseImageUrlFormatString, "videos/" + relativeUrl)));
        }

        public static string ToAbsoluteUrl(this string relativeUrl) {
            return VirtualPathUtility.ToAbsolute(
                string.Format(string.Format(baseImageUrlFormatString, relativeUrl)));
        }

        public static string GetUrl(this HtmlHelper html, string routeName, 
            string controller, string action, object routeValues) {

            // Passing false keeps the current request's controller and action from being filled in
            // implicitly, so only the given values and route defaults apply.
            return UrlHelper.GenerateUrl(routeName,
                action, controller, new RouteValueDictionary(routeValues), RouteTable.Routes,
                html.ViewContext.RequestContext, false);
        }

        public static bool IsIpad(this HttpBrowserCapabilitiesBase capabilities) {
            object isiPad = capabilities["IsIPad"];

            // In the case where the IsIPad capability is not available, its
            // value is null, and calling "ToString()" on it would raise a
            // 'Object reference not set to an instance of an object"
            return (isiPad != null) && (isiPad.ToString() == true.ToString());
        }
    }
}
