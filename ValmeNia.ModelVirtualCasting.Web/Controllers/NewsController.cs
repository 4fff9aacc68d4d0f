/*
 * Serves the news list and single news items from a news repository, showing only items flagged as
 * published; Slug builds the readable part of an address from a title. Index orders the items by
 * date, newest first, and Details looks one up by ID and ignores the slug it receives.
 */
using System.Linq;
using System.Text.RegularExpressions;
using System.Web.Mvc;
using ValmeNia.ModelVirtualCasting.Common;
using ValmeNia.ModelVirtualCasting.ObjectModel;

namespace ValmeNia.ModelVirtualCasting.Web.Controllers
{
    public class NewsController : Controller
    {
        private INewsRepository repository;

        internal NewsController(INewsRepository repository)
        {
            this.repository = repository;
        }

        public NewsController()
            : this(ApplicationContext.Current.News) { }

        /// <summary>
        /// The published news, newest first.
        /// </summary>
        public ActionResult Index()
        {
            // The published filter is applied in the repository query before ordering, and ToList
            // runs the query inside the action.
            return View(repository.Where(n => n.IsPublished).OrderByDescending(n => n.NewsDate).ToList());
        }

        public ActionResult Details(int id, string slug)
        {
            // The slug plays no part in the lookup, so any slug reaches the item, and an
            // unpublished ID gets the same not-found answer as a missing one.
            News news = repository.Where(n => n.NewsID == id && n.IsPublished).FirstOrDefault();
            if (news == null)
                return HttpNotFound();
            return View(news);
        }

        /// <summary>
        /// The readable part of a news item's address, made from its title.
        /// </summary>
        public static string Slug(string title)
        {
            // Letters outside a to z are replaced too, accented ones included: "Città" becomes
            // "citt-" and then "citt". A null title throws.
            return Regex.Replace(title.ToLowerInvariant(), "[^a-z0-9]+", "-").Trim('-');
        }
    }
}
