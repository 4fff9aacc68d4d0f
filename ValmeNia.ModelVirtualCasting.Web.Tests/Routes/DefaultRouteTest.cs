/*
 * Resolves sample URLs through the application's real route table, via RouteTestBase, and checks
 * the default route. The root goes to Home/Index with an empty id, and a three-segment path fills
 * controller, action and id. Paths with extra segments, or paths under webapi, must match no route
 * at all.
 */
using System.Web.Routing;
using ValmeNia.ModelVirtualCasting.Web.Tests.Utils;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace ValmeNia.ModelVirtualCasting.Web.Tests.Routes
{
    [TestClass]
    public class DefaultRouteTest : RouteTestBase
    {
        [TestMethod]
        public void DefaultRoute_Empty()
        {
            // Arrange
            RouteData routeData = GetRouteData("~/");

            // Assert
            RouteTestHelper.AssertRoute(routeData, "Home", "Index", "");
        }

        [TestMethod]
        public void DefaultRoute_Home_News_Id()
        {
            // Arrange
            RouteData routeData = GetRouteData("~/Home/News/5");

            RouteTestHelper.AssertRoute(routeData, "Home", "News", "5");
        }

        [TestMethod]
        public void DefaultRoute_NotMapped()
        {
            // Arrange
            RouteData routeData = GetRouteData("~/Home/News/5/a/b");

            // Assert
            RouteTestHelper.AssertNotMapped(routeData);
        }

        [TestMethod]
        public void WebApi_Controller_Ignored()
        {
            // This path is expected to match nothing, which differs from being caught by an ignore
            // rule with a StopRoutingHandler.
            RouteData routeData = GetRouteData("~/webapi/test/test");

            // Assert
            RouteTestHelper.AssertNotMapped(routeData);
        }
    }
}
