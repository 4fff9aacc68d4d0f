/*
 * Builds the home page from two repositories: some random models, turned into a list, and the
 * latest news as DTOs, both capped by the same count. The public constructor takes its
 * repositories from the application context, while the internal one lets tests pass their own.
 */
using System.Linq;
using System.Web.Mvc;
using ValmeNia.ModelVirtualCasting.Common;
using ValmeNia.ModelVirtualCasting.Web.Models;

namespace ValmeNia.ModelVirtualCasting.Web.Controllers
{
    public class HomeController : Controller
    {
        /// <summary>
        /// Cap used for both the random models and the latest news.
        /// </summary>
        private const int itemsCount = 5;
        private IModelRepository modelRepository;
        private INewsRepository newsRepository;

        internal HomeController(IModelRepository modelRepository, INewsRepository newsRepository)
        {
            this.modelRepository = modelRepository;
            this.newsRepository = newsRepository;
        }

        public HomeController()
            : this(ApplicationContext.Current.Models, ApplicationContext.Current.News) { }

        /// <summary>
        /// Some models picked at random and the latest news.
        /// </summary>
        public ActionResult Index()
        {
            // ToList runs the model query inside the action rather than when the view reads it.
            return View(new HomepageViewModel
            {
                Models = modelRepository.GetRandomModels(itemsCount).ToList(),
                News = newsRepository.GetLastNewsDTO(itemsCount)
            });
        }
    }
}
