// Part of the ServiceRoute stand-in: serves a WCF Data Service (DataService<T>), which Mono does not
// implement (its ProcessRequest throws NotImplementedException), for a route made with
// DataServiceHostFactory. It runs the service type's own static InitializeService with a
// configuration that records the entity set rules, makes the data source (the T of DataService<T>),
// whose IQueryable<> properties are the sets, and answers in OData's Atom format:
//   GET {prefix}/               the service document: one collection per set that has a read rule
//   GET {prefix}/{Set}          the set as a feed: one entry per item, its scalar properties (less the
//                               [IgnoreProperties] names) under m:properties
//   GET {prefix}/{Set}({key})   that one entry; the key is the [DataServiceKey] property, else ID
// An unknown set or key, or a set with no read rule, answers 404; a write (POST, PUT, MERGE, DELETE)
// on a set whose rule grants no write answers 403, else 501. No query options, no JSON.
using System.Collections;
using System.Collections.Generic;
using System.Data.Services;
using System.Data.Services.Common;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Xml;
using System.Xml.Linq;

namespace System.ServiceModel.Activation
{
    static class DataServiceDispatcher
    {
        static readonly XNamespace atom = "http://www.w3.org/2005/Atom";
        static readonly XNamespace app = "http://www.w3.org/2007/app";
        static readonly XNamespace data = "http://schemas.microsoft.com/ado/2007/08/dataservices";
        static readonly XNamespace metadata = "http://schemas.microsoft.com/ado/2007/08/dataservices/metadata";
        const string scheme = "http://schemas.microsoft.com/ado/2007/08/dataservices/scheme";

        public static void ProcessRequest(HttpContext context, Uri baseAddress, Type serviceType)
        {
            HttpRequest request = context.Request;
            HttpResponse response = context.Response;
            var configuration = new RecordedConfiguration();
            MethodInfo initialize = serviceType.GetMethod("InitializeService", BindingFlags.Public | BindingFlags.Static);
            if (initialize != null)
                initialize.Invoke(null, new object[] { configuration });

            Type service = serviceType;
            while (!service.IsGenericType || service.GetGenericTypeDefinition() != typeof(DataService<>))
                service = service.BaseType;
            object source = Activator.CreateInstance(service.GetGenericArguments()[0]);
            Dictionary<string, PropertyInfo> sets = source.GetType().GetProperties()
                .Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(IQueryable<>))
                .ToDictionary(p => p.Name);
            var root = new Uri(baseAddress.AbsoluteUri + "/");
            string path = Uri.UnescapeDataString(request.Url.AbsolutePath.Substring(baseAddress.AbsolutePath.Length)).Trim('/');

            if (path.Length == 0)
            {
                if (request.HttpMethod != "GET")
                {
                    response.StatusCode = 405;
                    return;
                }
                Write(response, "application/atomsvc+xml", new XElement(app + "service", new XAttribute(XNamespace.Xml + "base", root),
                    new XAttribute(XNamespace.Xmlns + "atom", atom), new XAttribute("xmlns", app),
                    new XElement(app + "workspace", new XElement(atom + "title", "Default"),
                        sets.Keys.Where(name => configuration.CanRead(name)).Select(name =>
                            new XElement(app + "collection", new XAttribute("href", name), new XElement(atom + "title", name))))));
                return;
            }

            Match segment = Regex.Match(path, @"^([^(/]+)(?:\((.+)\))?$");
            PropertyInfo set;
            if (!segment.Success || !sets.TryGetValue(segment.Groups[1].Value, out set) || !configuration.CanRead(set.Name))
            {
                Fail(response, 404, "Resource not found for the segment '" + path + "'.");
                return;
            }
            if (request.HttpMethod != "GET")
            {
                if ((configuration.RightsOf(set.Name) & EntitySetRights.AllWrite) == 0)
                    Fail(response, 403, "Forbidden: the rule of '" + set.Name + "' grants no write.");
                else
                    Fail(response, 501, "Writes are not served on this host.");
                return;
            }

            Type entityType = set.PropertyType.GetGenericArguments()[0];
            var keyAttribute = (DataServiceKeyAttribute)Attribute.GetCustomAttribute(entityType, typeof(DataServiceKeyAttribute));
            // Only the first key name is used, so an entity whose [DataServiceKey] names several
            // properties is addressed by that one property alone, whereas WCF Data Services uses
            // every key property.
            PropertyInfo key = entityType.GetProperty(keyAttribute != null ? keyAttribute.KeyNames[0] : "ID");
            List<string> ignored = Attribute.GetCustomAttributes(entityType, typeof(IgnorePropertiesAttribute))
                .SelectMany(a => ((IgnorePropertiesAttribute)a).PropertyNames).ToList();
            PropertyInfo[] properties = entityType.GetProperties()
                .Where(p => Type.GetTypeCode(p.PropertyType) != TypeCode.Object && !ignored.Contains(p.Name)).ToArray();
            IEnumerable<object> items = ((IEnumerable)set.GetValue(source, null)).Cast<object>();
            Func<object, XElement> entry = item => Entry(item, set.Name, entityType, key, properties, root);

            if (segment.Groups[2].Success)
            {
                // The text inside the parentheses is compared as it stands with the
                // invariant-culture form of the key, with no OData literal parsing. A string key
                // must therefore be written without the quotes WCF Data Services requires: ('abc')
                // finds nothing, while (abc) matches.
                object item = items.FirstOrDefault(i => Format(key.GetValue(i, null)) == segment.Groups[2].Value);
                if (item == null)
                    Fail(response, 404, "Resource not found for the segment '" + path + "'.");
                else
                    Write(response, "application/atom+xml;type=entry", WithNamespaces(entry(item), root));
                return;
            }
            Write(response, "application/atom+xml;type=feed", WithNamespaces(new XElement(atom + "feed",
                new XElement(atom + "title", new XAttribute("type", "text"), set.Name),
                new XElement(atom + "id", new Uri(root, set.Name)),
                new XElement(atom + "updated", Format(DateTime.UtcNow)),
                new XElement(atom + "link", new XAttribute("rel", "self"), new XAttribute("title", set.Name), new XAttribute("href", set.Name)),
                items.Select(entry)), root));
        }

        static XElement Entry(object item, string setName, Type entityType, PropertyInfo key, PropertyInfo[] properties, Uri root)
        {
            string href = setName + "(" + Format(key.GetValue(item, null)) + ")";
            return new XElement(atom + "entry",
                new XElement(atom + "id", new Uri(root, href)),
                new XElement(atom + "title", new XAttribute("type", "text")),
                new XElement(atom + "updated", Format(DateTime.UtcNow)),
                new XElement(atom + "author", new XElement(atom + "name")),
                new XElement(atom + "link", new XAttribute("rel", "edit"), new XAttribute("title", entityType.Name), new XAttribute("href", href)),
                new XElement(atom + "category", new XAttribute("term", entityType.FullName), new XAttribute("scheme", scheme)),
                new XElement(atom + "content", new XAttribute("type", "application/xml"),
                    new XElement(metadata + "properties", properties.Select(p =>
                    {
                        object value = p.GetValue(item, null);
                        return new XElement(data + p.Name,
                            p.PropertyType == typeof(string) ? null : new XAttribute(metadata + "type", "Edm." + p.PropertyType.Name),
                            value == null ? new XAttribute(metadata + "null", "true") : (object)Format(value));
                    }))));
        }

        static XElement WithNamespaces(XElement element, Uri root)
        {
            element.Add(new XAttribute(XNamespace.Xml + "base", root), new XAttribute(XNamespace.Xmlns + "d", data),
                new XAttribute(XNamespace.Xmlns + "m", metadata), new XAttribute("xmlns", atom));
            return element;
        }

        static string Format(object value)
        {
            return value is DateTime ? XmlConvert.ToString((DateTime)value, XmlDateTimeSerializationMode.RoundtripKind)
                : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        static void Fail(HttpResponse response, int status, string message)
        {
            response.StatusCode = status;
            response.ContentType = "text/plain; charset=utf-8";
            response.Write(message);
        }

        static void Write(HttpResponse response, string contentType, XElement element)
        {
            response.ContentType = contentType;
            using (XmlWriter writer = XmlWriter.Create(response.OutputStream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
                new XDocument(new XDeclaration("1.0", "utf-8", "yes"), element).Save(writer);
        }

        // what the service's InitializeService sets; only the entity set rules are used
        class RecordedConfiguration : IDataServiceConfiguration
        {
            readonly Dictionary<string, EntitySetRights> rules = new Dictionary<string, EntitySetRights>();

            public int MaxBatchCount { get; set; }
            public int MaxChangesetCount { get; set; }
            public int MaxExpandCount { get; set; }
            public int MaxExpandDepth { get; set; }
            public int MaxObjectCountOnInsert { get; set; }
            /// <summary>
            /// This value is stored but not enforced, so every item of a set is written, while WCF
            /// Data Services fails a request whose collection exceeds this limit.
            /// </summary>
            public int MaxResultsPerCollection { get; set; }
            public bool UseVerboseErrors { get; set; }

            public void RegisterKnownType(Type type)
            {
            }

            public void SetEntitySetAccessRule(string name, EntitySetRights rights)
            {
                rules[name] = rights;
            }

            /// <summary>
            /// Service operation rules are dropped here and no service operations are served,
            /// unlike WCF Data Services, which exposes the operations these rules allow.
            /// </summary>
            public void SetServiceOperationAccessRule(string name, ServiceOperationRights rights)
            {
            }

            public EntitySetRights RightsOf(string set)
            {
                EntitySetRights rights;
                return rules.TryGetValue(set, out rights) ? rights : EntitySetRights.None;
            }

            public bool CanRead(string set)
            {
                return (RightsOf(set) & EntitySetRights.AllRead) != 0;
            }
        }
    }
}
