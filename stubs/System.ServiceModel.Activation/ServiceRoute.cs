// Stand-in for System.ServiceModel.Activation.ServiceRoute, which Mono lacks: a route that takes every
// request under its prefix to the WCF service it names.
// Mono's own WCF does not serve these routes: its web programming model ignores the WebGet and
// WebInvoke attributes on a service's methods (it reads them from the contract only), a failing
// web operation ends the whole process, and its WCF Data Services are not implemented. So this
// replacement does the work itself for the web factories (WebServiceHostFactory,
// WebScriptServiceHostFactory): it finds the operation whose UriTemplate (or name) and HTTP method
// fit the request, binds its parameters from the address, the query string or the JSON body, calls
// it on a new instance of the service and writes the result: a feed formatter as RSS or Atom, other
// values as JSON ({"d": value} for the script factory) or XML. For DataServiceHostFactory,
// DataServiceDispatcher serves the data service's entity sets as OData Atom (see that file). Any
// other factory answers 501.
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.ServiceModel.Syndication;
using System.ServiceModel.Web;
using System.Text;
using System.Web;
using System.Web.Routing;
using System.Xml;

namespace System.ServiceModel.Activation
{
    public class ServiceRoute : Route
    {
        public ServiceRoute(string routePrefix, ServiceHostFactoryBase serviceHostFactory, Type serviceType)
            : base(routePrefix + "/{*pathInfo}", new ServiceRouteHandler(routePrefix, serviceHostFactory, serviceType))
        {
        }

        class ServiceRouteHandler : IRouteHandler, IHttpHandler
        {
            readonly string routePrefix;
            readonly ServiceHostFactoryBase factory;
            readonly Type serviceType;

            public ServiceRouteHandler(string routePrefix, ServiceHostFactoryBase factory, Type serviceType)
            {
                this.routePrefix = routePrefix;
                this.factory = factory;
                this.serviceType = serviceType;
            }

            public IHttpHandler GetHttpHandler(RequestContext requestContext) => this;

            public bool IsReusable => true;

            public void ProcessRequest(HttpContext context)
            {
                HttpResponse response = context.Response;
                HttpRequest request = context.Request;
                var baseAddress = new Uri(request.Url, VirtualPathUtility.ToAbsolute("~/" + routePrefix));
                if (factory is Data.Services.DataServiceHostFactory)
                {
                    DataServiceDispatcher.ProcessRequest(context, baseAddress, serviceType);
                    return;
                }
                bool script = factory is WebScriptServiceHostFactory;
                if (!script && !(factory is WebServiceHostFactory))
                {
                    response.StatusCode = 501;
                    response.Write(factory.GetType().Name + " services cannot be served on this host.");
                    return;
                }

                foreach (MethodInfo method in serviceType.GetMethods(BindingFlags.Public | BindingFlags.Instance))
                {
                    var get = (WebGetAttribute)Attribute.GetCustomAttribute(method, typeof(WebGetAttribute));
                    var invoke = (WebInvokeAttribute)Attribute.GetCustomAttribute(method, typeof(WebInvokeAttribute));
                    if (get == null && invoke == null)
                        continue;
                    string template = (get != null ? get.UriTemplate : invoke.UriTemplate) ?? method.Name;
                    UriTemplateMatch match = new UriTemplate(template).Match(baseAddress, request.Url);
                    if (match == null)
                        continue;
                    if (!string.Equals(request.HttpMethod, get != null ? "GET" : invoke.Method ?? "POST", StringComparison.OrdinalIgnoreCase))
                    {
                        response.StatusCode = 405;
                        return;
                    }

                    object result;
                    try
                    {
                        object[] arguments = BindArguments(method, match, request);
                        result = method.Invoke(Activator.CreateInstance(serviceType), arguments);
                    }
                    catch (Exception e)
                    {
                        response.StatusCode = 500;
                        response.Write((e is TargetInvocationException ? e.InnerException : e).Message);
                        return;
                    }
                    bool json = script || (get != null ? get.ResponseFormat : invoke.ResponseFormat) == WebMessageFormat.Json;
                    WriteResult(response, method.ReturnType, result, json, script);
                    return;
                }
                response.StatusCode = 404;
            }

            static object[] BindArguments(MethodInfo method, UriTemplateMatch match, HttpRequest request)
            {
                ParameterInfo[] parameters = method.GetParameters();
                var arguments = new object[parameters.Length];
                XmlDictionaryReader body = null;
                if (request.ContentLength > 0)
                    body = JsonReaderWriterFactory.CreateJsonReader(request.InputStream, XmlDictionaryReaderQuotas.Max);
                for (int i = 0; i < parameters.Length; i++)
                {
                    ParameterInfo parameter = parameters[i];
                    string text = match.BoundVariables[parameter.Name] ?? match.QueryParameters[parameter.Name];
                    if (text != null)
                        arguments[i] = ComponentModel.TypeDescriptor.GetConverter(parameter.ParameterType).ConvertFromInvariantString(text);
                    else if (body != null && body.ReadToFollowing(parameter.Name))
                        arguments[i] = new DataContractJsonSerializer(parameter.ParameterType).ReadObject(body, false);
                }
                return arguments;
            }

            static void WriteResult(HttpResponse response, Type declaredType, object result, bool json, bool wrapped)
            {
                var feed = result as SyndicationFeedFormatter;
                if (feed != null)
                {
                    response.ContentType = feed is Rss20FeedFormatter ? "application/rss+xml" : "application/atom+xml";
                    using (XmlWriter writer = XmlWriter.Create(response.OutputStream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
                        feed.WriteTo(writer);
                }
                else if (json)
                {
                    response.ContentType = "application/json; charset=utf-8";
                    var buffer = new MemoryStream();
                    new DataContractJsonSerializer(declaredType).WriteObject(buffer, result);
                    string value = Encoding.UTF8.GetString(buffer.ToArray());
                    response.Write(wrapped ? "{\"d\":" + value + "}" : value);
                }
                else
                {
                    response.ContentType = "application/xml; charset=utf-8";
                    new DataContractSerializer(declaredType).WriteObject(response.OutputStream, result);
                }
            }
        }
    }
}
