using System;
using System.Web;
using System.Web.Security;
using System.Web.Routing;
using System.Web.Mvc;
using System.Web.SessionState;
using System.Collections.Generic;
using System.Web.DynamicData;
using System.ComponentModel.DataAnnotations;
using ValmeNia.ModelVirtualCasting.Web.Utils;
using ValmeNia.ModelVirtualCasting.WCF.Services;
using System.ServiceModel.Activation;
using ValmeNia.ModelVirtualCasting.BackOffice.ObjectModel;

namespace ValmeNia.ModelVirtualCasting.Web
{
    public class Global : System.Web.HttpApplication
    {
        public static void RegisterRoutes(RouteCollection routes) {
            // Non inserire le istanze di ASP.NET Dynamic Data davanti a questa riga
            routes.IgnoreRoute("{myWebForms}.aspx/{*pathInfo}");
            // Nascondere queste immagini
            routes.IgnoreRoute("{mypath}.jpg/{*pathInfo}");
            // Usare la classe RouteCollection.IgnoreRoute per hostare i servizi web "asmx" con ASP.NET
            routes.IgnoreRoute("{myWebServices}.asmx/{*pathInfo}");
            // URLs under Contents are never routed.
            routes.IgnoreRoute("Contents/{*pathInfo}");
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");

            // Kept in a static field so EnableRouteTesting can remove this exact route instance.
            // Only the List, Details, Edit and Insert page templates are routable under admin.
            dynDataRoute = new DynamicDataRoute("admin/{table}/{action}.aspx") {
                Constraints = new RouteValueDictionary(new { action = "List|Details|Edit|Insert" }),
                Model = DefaultModel
            };
            routes.Add("dynData", dynDataRoute);

            routes.MapSEORoute("MultimediaInProfile", "Profile/{nickname}/Media/{id}",
                new { controller = "Person", action = "ShowMultimediaDetails", nickname = "", id = "" });

            routes.MapSEORoute("Profile", "Profile/{nickname}/",
                new { controller = "Person", action = "Profile", nickname = "" });

            routes.MapSEORoute("Candidates", "Candidate/{action}/{nickname}/",
                new { controller = "Candidate", action = "Create", nickname = "" });
            
            routes.MapSEORoute("NewsIndex", "News",
                new { controller = "News", action = "Index" });

            routes.MapSEORoute("NewsDetails", "News/{id}/{slug}",
                new { controller = "News", action = "Details", id = "", slug = "" });

            routes.MapRoute("LogOn", "login.aspx", new { controller = "Account", action = "LogOn", id = "" });
            routes.MapRoute("LogOff", "logout.aspx", new { controller = "Account", action = "LogOff", id = "" });
            
            // IMPORTANTE: LA ROTTA DI BASE DEVE ESSERE RIGISTRATA IN ULTIMO PER FUNZIONARE
            routes.MapSEORoute("MVCRoutes", "{controller}/{action}/{id}",
                new { controller = "Home", action = "Index", id = "" },
                new { httphandler = new ForbiddenValuesConstraint("webapi", "odata", "feed") });
        }

        public static void RegisterServiceRoutes(RouteCollection routes) {
            routes.Add(new ServiceRoute("webAPI", new WebScriptServiceHostFactory(), typeof(ModelsManager)));
            routes.Add(new ServiceRoute("feed", new WebServiceHostFactory(), typeof(SyndicationService)));
            routes.Add(new ServiceRoute("odata", new System.Data.Services.DataServiceHostFactory(), typeof(ODataService)));
        }

        public static void RegisterDynamicDataContext() {
            // ScaffoldAllTables exposes every entity set of the context through the admin pages.
            DefaultModel.RegisterContext(typeof(ModelVirtualCastingBackOfficeEntities), new ContextConfiguration { ScaffoldAllTables = true });
        }

        static DynamicDataRoute dynDataRoute;
        
        /// <summary>
        /// Created in the static initializer so the dynamic data route can reference the model
        /// before RegisterDynamicDataContext registers the context on it.
        /// </summary>
        static MetaModel s_defaultModel = new MetaModel();
        public static MetaModel DefaultModel {
            get {
                return s_defaultModel;
            }
            internal set {
                s_defaultModel = value;
            }
        }

        /// <summary>
        /// The MVC and dynamic data routes go in before the service routes, so route order follows
        /// this call order. The context is registered after the routes; they only need the model
        /// instance.
        /// </summary>
        protected void Application_Start() {
            RegisterRoutes(RouteTable.Routes);
            RegisterServiceRoutes(RouteTable.Routes);

            // The context must be registered on DefaultModel before the first admin request is
            // served.
            RegisterDynamicDataContext();
        
            // Svuoto tutti i View Engine
            SetCustomViewEngine();            
        }        
        
        /// <summary>
        /// Questo metodo inserisce all'interno del framework (route debbugging) ASP NET MVC, 
        /// una pagina nella quale vengono riportati tutte le routes valide
        /// </summary>
        private void EnableRouteTesting() {
            // Remove dynamic data route before testing routes
            RouteTable.Routes.Remove(dynDataRoute);
            // Enable testing of routes
            RouteDebug.RouteDebugger.RewriteRoutesForTesting(RouteTable.Routes);
        }

        /// <summary>
        /// Questo metodo è stato inserito per svuotare la lista di tutti i View Engine
        /// precostruiti e crearne uno su misura
        /// </summary>
        private void SetCustomViewEngine()
        {
            // Svuoto tutti i View Engine
            ViewEngines.Engines.Clear();

            // Aggiungo il View Engine personalizzato
            ViewEngines.Engines.Add(new SkinnableViewEngine());
        }

        /// <summary>
        /// Questo metodo serve per poter creare controller a runtime per i MODEL
        /// dinamici del sistema
        /// </summary>
        private void SetCustomFactory()
        {
            ControllerBuilder.Current.SetControllerFactory(typeof(DynamicControllerFactory));
        }
    }
}
