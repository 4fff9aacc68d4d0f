using System.Web.Mvc;
using ValmeNia.ModelVirtualCasting.Common;
using ValmeNia.ModelVirtualCasting.ObjectModel;
using ValmeNia.ModelVirtualCasting.Web.Filters;

namespace ValmeNia.ModelVirtualCasting.Web.Controllers
{
    public class CandidateController : Controller
    {
        private ICandidateRepository repository;

        internal CandidateController(ICandidateRepository repository)
        {
            this.repository = repository;
        }

        public CandidateController()
            : this(ApplicationContext.Current.Candidates) { }

        [HttpGet]
        [ProvideCountries]
        public ActionResult Create()
        {
            return View(new Candidate());
        }

        /// <summary>
        /// A valid candidate is stored and shown on its profile; an invalid one goes back to the form.
        /// The ID is the store's to give (the route's "id" is not the candidate's).
        /// </summary>
        [HttpPost]
        [ProvideCountries]
        public ActionResult Create([Bind(Exclude = "ID")] Candidate candidate)
        {
            if (!ModelState.IsValid)
                return View(candidate);

            repository.InsertOnSubmit(candidate);
            repository.SubmitChanges();

            return RedirectToAction("Profile", "Person", new { nickname = candidate.NickName });
        }
    }
}
