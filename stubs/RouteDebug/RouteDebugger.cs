// Stand-in for RouteDebugger (assembly RouteDebug), which no package registry serves: the one member
// the web site names. Every route of the table then answers with the route that matched the
// request and its values, instead of running the request.
using System.Web;
using System.Web.Routing;

namespace RouteDebug
{
    public static class RouteDebugger
    {
        public static void RewriteRoutesForTesting(RouteCollection routes)
        {
            foreach (RouteBase routeBase in routes)
            {
                Route route = routeBase as Route;
                if (route != null)
                    route.RouteHandler = new DebugRouteHandler();
            }
        }

        class DebugRouteHandler : IRouteHandler, IHttpHandler
        {
            RequestContext requestContext;

            public IHttpHandler GetHttpHandler(RequestContext requestContext)
            {
                return new DebugRouteHandler { requestContext = requestContext };
            }

            public bool IsReusable => false;

            public void ProcessRequest(HttpContext context)
            {
                context.Response.ContentType = "text/plain";
                Route route = requestContext.RouteData.Route as Route;
                context.Response.Write("Matched route: " + (route == null ? "" : route.Url) + "\n");
                foreach (var value in requestContext.RouteData.Values)
                    context.Response.Write(value.Key + " = " + value.Value + "\n");
            }
        }
    }
}
