using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace ValmeNia.ModelVirtualCasting.Web.Utils
{
    public static class RouteExtensions
    {
        public static Route MapSEORoute(this RouteCollection routes, string name, string url, object defaults)
        {
            return MapSEORoute(routes, name, url, defaults, null);
        }

        public static Route MapSEORoute(this RouteCollection routes, string name, string url, object defaults, object constraints)
        {
            var route = new SEORoute(url, new RouteValueDictionary(defaults), new RouteValueDictionary(constraints));
            routes.Add(name, route);
            return route;
        }
    }

    /// <summary>
    /// An MVC route with readable addresses such as "Profile/{nickname}/": a trailing slash is
    /// optional, and the last parameter of the address identifies the page, so when the address has
    /// no {id} that value is the route value "id" as well.
    /// </summary>
    public class SEORoute : Route
    {
        readonly string identifier;

        public SEORoute(string url, RouteValueDictionary defaults, RouteValueDictionary constraints)
            : base(url.TrimEnd('/'), defaults, constraints, new MvcRouteHandler())
        {
            identifier = Regex.Matches(Url, @"\{\*?(\w+)\}").Cast<Match>().Select(m => m.Groups[1].Value).LastOrDefault();
        }

        public override RouteData GetRouteData(HttpContextBase httpContext)
        {
            RouteData data = base.GetRouteData(httpContext);
            if (data != null && identifier != null && !data.Values.ContainsKey("id"))
                data.Values["id"] = data.Values[identifier];
            return data;
        }
    }

    /// <summary>
    /// Refuses a route whose controller is one of the given names (compared ignoring case), such as
    /// the prefixes of the service routes.
    /// </summary>
    public class ForbiddenValuesConstraint : IRouteConstraint
    {
        readonly string[] forbiddenValues;

        public ForbiddenValuesConstraint(params string[] forbiddenValues)
        {
            this.forbiddenValues = forbiddenValues;
        }

        public bool Match(HttpContextBase httpContext, Route route, string parameterName, RouteValueDictionary values, RouteDirection routeDirection)
        {
            object controller;
            return !values.TryGetValue("controller", out controller) ||
                !forbiddenValues.Contains(Convert.ToString(controller), StringComparer.OrdinalIgnoreCase);
        }
    }

    /// <summary>
    /// The site's view engine: WebForms views and master pages under ~/Views.
    /// </summary>
    public class SkinnableViewEngine : WebFormViewEngine
    {
    }

    /// <summary>
    /// The controller factory for the system's dynamic models.
    /// </summary>
    public class DynamicControllerFactory : DefaultControllerFactory
    {
    }
}
