/*
 * Resolves URLs through routing without a web server and asserts on the outcome. GetRouteData
 * fills a fresh RouteCollection through the caller's registration action. It then matches the
 * collection against a mocked HttpContextBase from GetTestContext that supplies only the
 * app-relative path and an empty query string. The AssertRoute overloads build on one another: the
 * controller and action check runs first, then either the id or each property of an anonymous
 * object is compared with the route values. AssertIsIgnored and AssertNotMapped separate a URL
 * caught by an ignore rule from a URL that no route accepts.
 */
using System.Collections.Specialized;
using System.Reflection;
using System.Web;
using System.Web.Routing;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Moq;

namespace ValmeNia.ModelVirtualCasting.Web.Tests.Utils
{
    public static class RouteTestHelper
    {
        /// <summary>
        /// Apply routing->url
        /// </summary>
        /// <param name="url">url to map</param>
        /// <param name="action">use an action similar to System.Web.Routing.RouteCollection.MapRoute</param>
        /// <returns>RouteData</returns>
        public static RouteData GetRouteData(string url, System.Action<RouteCollection> action)
        {
            var routes = new RouteCollection();
            action(routes);

            // this will create a fake HttpContextBase
            HttpContextBase context = GetTestContext(url);

            // Gives the data of the first route that matches, in registration order, or null when
            // none does.
            return routes.GetRouteData(context);
        }

        public static HttpContextBase GetTestContext(string url)
        {
            // A mock returns canned values for the two request members routing reads.
            var context = new Mock<HttpContextBase>();

            // The url must be app-relative and start with ~/, because routing reads the request
            // path from this property.
            context.Setup(c => c.Request.AppRelativeCurrentExecutionFilePath).Returns(url);
            context.Setup(c => c.Request.QueryString).Returns(new NameValueCollection());

            return context.Object;
        }

        public static void AssertRoute(RouteData routeData, string controller, string action)
        {
            Assert.IsNotNull(routeData, "Route is not mapped");

            Assert.AreEqual(controller, routeData.Values["controller"], "Controller is wrong");
            Assert.AreEqual(action, routeData.Values["action"], "Action is wrong");
        }

        public static void AssertRoute(RouteData routeData, string controller, string action, string id)
        {
            AssertRoute(routeData, controller, action);

            Assert.AreEqual(id, routeData.Values["id"], "Id is wrong");
        }
       
        public static void AssertIsIgnored(RouteData routeData)
        {
            Assert.IsNotNull(routeData, "Route is not mapped");
            // An ignore rule still counts as a match, so the route data is not null; its
            // StopRoutingHandler is what sets it apart from a mapped route.
            Assert.IsInstanceOfType(routeData.RouteHandler, typeof(StopRoutingHandler));
        }

        public static void AssertNotMapped(RouteData routeData)
        {
            Assert.IsNull(routeData);
        }

        public static void AssertRoute(RouteData routeData, string controller, string action, object parameters)
        {
            AssertRoute(routeData, controller, action);

            AssertRoute(routeData, parameters);
        }

        /// <summary>
        /// Assert for an anonymous object
        /// </summary>
        /// <param name="routeData"></param>
        /// <param name="expectations"></param>
        public static void AssertRoute(RouteData routeData, object expectations)
        {
            Assert.IsNotNull(routeData, "Route is not mapped");

            foreach (PropertyInfo property in expectations.GetType().GetProperties())
                Assert.AreEqual(property.GetValue(expectations, null), routeData.Values[property.Name], string.Format("Parameter {0} is wrong", property.Name));
        }
    }
}
