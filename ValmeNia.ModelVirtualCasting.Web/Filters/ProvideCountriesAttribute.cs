using System.Linq;
using System.Web.Mvc;

namespace ValmeNia.ModelVirtualCasting.Web.Filters
{
    /// <summary>
    /// Gives the view the stored countries, as ViewData["Countries"], for a country list.
    /// </summary>
    public class ProvideCountriesAttribute : ActionFilterAttribute
    {
        public override void OnActionExecuted(ActionExecutedContext filterContext)
        {
            filterContext.Controller.ViewData["Countries"] = new SelectList(
                ApplicationContext.Current.Countries.GetAll().OrderBy(c => c.CountryName).ToList(), "CountryID", "CountryName");
        }
    }
}
