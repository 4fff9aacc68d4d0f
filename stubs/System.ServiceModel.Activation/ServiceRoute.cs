// Stand-in for System.ServiceModel.Activation.ServiceRoute, which Mono lacks: a route that takes every
// request under its prefix to the WCF service it names, built by the given host factory. It hands
// the request to Mono's own WCF hosting for ASP.NET (its internal SvcHttpHandler, the handler Mono
// serves .svc files with), one handler per route.
using System.Web;
using System.Web.Routing;

namespace System.ServiceModel.Activation
{
    public class ServiceRoute : Route
    {
        public ServiceRoute(string routePrefix, ServiceHostFactoryBase serviceHostFactory, Type serviceType)
            : base(routePrefix + "/{*pathInfo}", new ServiceRouteHandler(routePrefix, serviceHostFactory, serviceType))
        {
        }

        class ServiceRouteHandler : IRouteHandler
        {
            static readonly Type svcHttpHandlerType = typeof(ServiceHost).Assembly.GetType("System.ServiceModel.Channels.SvcHttpHandler", true);

            readonly string routePrefix;
            readonly ServiceHostFactoryBase factory;
            readonly Type serviceType;
            IHttpHandler handler;

            public ServiceRouteHandler(string routePrefix, ServiceHostFactoryBase factory, Type serviceType)
            {
                this.routePrefix = routePrefix;
                this.factory = factory;
                this.serviceType = serviceType;
            }

            public IHttpHandler GetHttpHandler(RequestContext requestContext)
            {
                lock (this)
                {
                    if (handler == null)
                    {
                        string path = VirtualPathUtility.ToAbsolute("~/" + routePrefix);
                        handler = (IHttpHandler)Activator.CreateInstance(svcHttpHandlerType,
                            Reflection.BindingFlags.Instance | Reflection.BindingFlags.NonPublic | Reflection.BindingFlags.Public,
                            null, new object[] { serviceType, factory.GetType(), path }, null);
                    }
                    return handler;
                }
            }
        }
    }
}
