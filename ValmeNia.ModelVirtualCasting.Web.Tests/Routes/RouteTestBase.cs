/*
 * Resolves a URL against a fresh route table, filled by the application's own
 * Global.RegisterRoutes, for the route test classes that derive from it.
 */
using ValmeNia.ModelVirtualCasting.Web.Tests.Utils;
using System.Web.Routing;

namespace ValmeNia.ModelVirtualCasting.Web.Tests.Routes
{
    public class RouteTestBase
    {
        public RouteData GetRouteData(string url)
        {
            return RouteTestHelper.GetRouteData(url, routes => Global.RegisterRoutes(routes));
        }
    }
}
