/*
 * Checks that a request for an .axd path is caught by an ignore rule, whose route data carries a
 * StopRoutingHandler, and does not reach a controller.
 */
using ValmeNia.ModelVirtualCasting.Web.Tests.Utils;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace ValmeNia.ModelVirtualCasting.Web.Tests.Routes
{
    [TestClass]
    public class IgnoreRouteTest : RouteTestBase
    {
        [TestMethod]
        public void Routing_Ignores_Axd()
        {
            // Arrange
            var routeData = GetRouteData("~/something.axd");
            // Assert
            RouteTestHelper.AssertIsIgnored(routeData);
        }
    }
}
