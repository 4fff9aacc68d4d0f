// Stand-in for the members of ASP.NET Dynamic Data (System.Web.DynamicData) that the web site's code
// calls. Mono's Dynamic Data takes only LINQ to SQL contexts and lacks the .NET 4 controls, so the
// admin pages cannot be served on this host: RegisterContext only records the context, the admin
// route answers 501, and the members that only the admin pages reach throw NotSupportedException.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Reflection;
using System.Web.Routing;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace System.Web.DynamicData
{
    public class ContextConfiguration
    {
        public bool ScaffoldAllTables { get; set; }
    }

    public class MetaModel
    {
        public Type ContextType { get; private set; }

        /// <summary>
        /// The configuration is ignored and no tables are built from the context, whereas Dynamic
        /// Data reads the context's entity sets into MetaTables at this point.
        /// </summary>
        public void RegisterContext(Type contextType, ContextConfiguration configuration)
        {
            ContextType = contextType;
        }
    }

    public class MetaTable
    {
        public string Name => throw new NotSupportedException();
        public string DisplayName => throw new NotSupportedException();
        public Type EntityType => throw new NotSupportedException();
        public string ForeignKeyColumnsNames => throw new NotSupportedException();
        public bool IsReadOnly => throw new NotSupportedException();
        public string ListActionPath => throw new NotSupportedException();
        public IDictionary<string, object> GetColumnValuesFromRoute(HttpContext context) => throw new NotSupportedException();
        public string GetActionPath(string action, RouteValueDictionary routeValues) => throw new NotSupportedException();
    }

    public class MetaColumn
    {
        public string Name => throw new NotSupportedException();
        public string Description => throw new NotSupportedException();
        public PropertyInfo EntityTypeProperty => throw new NotSupportedException();
    }

    public static class PageAction
    {
        public const string Insert = "Insert";
    }

    public class DynamicDataRoute : Route
    {
        public DynamicDataRoute(string url)
            : base(url, new DynamicDataRouteHandler())
        {
        }

        public MetaModel Model { get; set; }
    }

    public class DynamicDataRouteHandler : IRouteHandler, IHttpHandler
    {
        public static MetaTable GetRequestMetaTable(HttpContext httpContext) => throw new NotSupportedException();

        public IHttpHandler GetHttpHandler(RequestContext requestContext) => this;

        public bool IsReusable => true;

        public void ProcessRequest(HttpContext context)
        {
            context.Response.StatusCode = 501;
            context.Response.Write("The Dynamic Data admin pages cannot be served on this host.");
        }
    }

    public static class DynamicDataExtensions
    {
        public static void SetMetaTable(this INamingContainer control, MetaTable table, IDictionary<string, object> defaultValues) => throw new NotSupportedException();
        public static IDictionary<string, object> GetDefaultValues(this INamingContainer control) => throw new NotSupportedException();
    }

    public class DynamicDataManager : Control
    {
    }

    public class QueryableFilterRepeater : Control
    {
    }

    public class QueryableFilterUserControl : UserControl
    {
        public virtual Control FilterControl => null;
    }

    public class DynamicFilter : Control
    {
        public QueryableFilterUserControl FilterTemplate => throw new NotSupportedException();
    }

    public class DynamicHyperLink : HyperLink
    {
    }

    public class DynamicValidator : BaseValidator
    {
        /// <summary>
        /// Every value passes here, whereas Dynamic Data's validator checks the field against the
        /// validation attributes of its column.
        /// </summary>
        protected override bool EvaluateIsValid() => true;
    }

    public class FieldTemplateUserControl : UserControl
    {
        public MetaColumn Column => throw new NotSupportedException();
        public MetaTable Table => throw new NotSupportedException();
        public object Row => throw new NotSupportedException();
        public virtual Control DataControl => null;
        protected virtual void ExtractValues(IOrderedDictionary dictionary) => throw new NotSupportedException();
        protected object ConvertEditedValue(string value) => throw new NotSupportedException();
        protected void SetUpValidator(BaseValidator validator) => throw new NotSupportedException();
    }
}
