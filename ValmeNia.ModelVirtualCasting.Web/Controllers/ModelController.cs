/*
 * Searches casting models by optional criteria and shows the matches a page at a time. A posted
 * search form is serialized into one filter string and redirected to Results. Results deserializes
 * it, narrows a repository query with each criterion that is set, counts the matches and pages
 * them in nickname order into a result view model.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using ValmeNia.ModelVirtualCasting.Common;
using ValmeNia.ModelVirtualCasting.ObjectModel;
using ValmeNia.ModelVirtualCasting.Web.Filters;
using ValmeNia.ModelVirtualCasting.Web.Models;

namespace ValmeNia.ModelVirtualCasting.Web.Controllers
{
    public class ModelController : Controller
    {
        #region Fields (2) 

        /// <summary>
        /// Number of models per results page; also the divisor for the page count.
        /// </summary>
        private const int pageSize = 3;
        private IModelRepository repository;

        #endregion Fields 

        #region Constructors (2) 

        /// <summary>
        /// Takes the repository directly so a caller can supply its own source; the public
        /// constructor passes the one from ApplicationContext.Current.
        /// </summary>
        internal ModelController(IModelRepository repository)
        {
            this.repository = repository;
        }

        public ModelController()
            : this(ApplicationContext.Current.Models) { }

        #endregion Constructors 

        #region Methods (3) 

        // Public Methods (3) 

        [HttpGet]
        [ProvideCountries]
        public ActionResult Search()
        {
            return View(new SearchModel());
        }

        [HttpPost]
        public ActionResult Search(SearchModel model)
        {
            string filterString = model.Serialize();
            // Carrying the criteria in the query string makes a results page addressable by its
            // URL and lets paging links reuse the same filter.
            return RedirectToAction("Results", new { filter = filterString });
        }

        public ActionResult Results(string filter, int? pageNumber = null)
        {
            if (!pageNumber.HasValue) pageNumber = 1;

            var searchModel = SearchModel.Deserialize(filter);

            IQueryable<Model> models = repository.Include("ResidenceCountry")
                .GetAll();

            // Search for Nickname
            if (!string.IsNullOrEmpty(searchModel.Nickname))
                models = models.Where(c => c.NickName.StartsWith(searchModel.Nickname));

            // Search for First Name
            if (!string.IsNullOrEmpty(searchModel.Firstname))
                models = models.Where(c => c.FirstName.StartsWith(searchModel.Firstname));

            // Search for Gender
            if (!string.IsNullOrEmpty(searchModel.Gender))
                models = models.Where(c => c.Gender == searchModel.Gender);

            // Search for Current Countries
            if (searchModel.CurrentCountry.CountryID > 0)
                models = models.Where(c => c.ResidenceCountry.CountryID == searchModel.CurrentCountry.CountryID);

            // Calcolo delle pagine
            int pages = (int)Math.Ceiling(Convert.ToDecimal(models.Count()) / pageSize);
            
            // Paging follows the count. With 7 matches, pages is ceiling(7/3) = 3, and page 2
            // skips 3 and takes the next 3; no matches gives 0 pages.
            models = models.OrderBy(c => c.NickName).Skip((pageNumber.Value - 1) * pageSize).Take(pageSize);

            SearchModelResult viewModel = new SearchModelResult(pageNumber.Value, pages, models);

            if (HttpContext != null)
                viewModel.BaseUrl = Url.Action("Results", new { filter = filter, pageNumber = "[page]" });

            return View(viewModel);
        }

        #endregion Methods 
    }
}
