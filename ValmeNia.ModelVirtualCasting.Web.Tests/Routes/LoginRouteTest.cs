/*
 * Checks that ~/Login.aspx is caught by an ignore rule carrying a StopRoutingHandler, so MVC
 * routing sends it to no controller.
 */
using System.Web.Routing;
using ValmeNia.ModelVirtualCasting.Web.Tests.Utils;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace ValmeNia.ModelVirtualCasting.Web.Tests.Routes
{
    [TestClass]
    public class LoginRouteTest : RouteTestBase
    {
        [TestMethod]
        public void LoginAspx_GoesTo_Page()
        {
            // Arrange
            var routeData = GetRouteData("~/Login.aspx");

            // Assert
            RouteTestHelper.AssertIsIgnored(routeData);
        }
    }
}
