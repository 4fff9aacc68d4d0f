/*
 * Checks two custom routes in the application's route table. A bare ~/Candidate goes to the
 * Candidate controller's Create action with an empty id, and ~/Profile/{nickname} goes to
 * Person/Profile with the nickname as id.
 */
using System.Web.Routing;
using ValmeNia.ModelVirtualCasting.Web.Tests.Utils;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace ValmeNia.ModelVirtualCasting.Web.Tests.Routes
{
    [TestClass]
    public class ProfilesRouteTest : RouteTestBase
    {
        [TestMethod]
        public void ProfilesRoute_Empty()
        {
            // Arrange
            RouteData routeData = GetRouteData("~/Candidate");

            // Assert
            RouteTestHelper.AssertRoute(
                routeData, 
                "Candidate", 
                "Create", 
                new { id = "" });
        }

        [TestMethod]
        public void ProfilesRoute_Nickname()
        {
            // Arrange
            RouteData routeData = GetRouteData("~/Profile/Cradle");

            // Assert
            RouteTestHelper.AssertRoute(routeData, "Person", "Profile", new { id = "Cradle" });
        }
    }
}
