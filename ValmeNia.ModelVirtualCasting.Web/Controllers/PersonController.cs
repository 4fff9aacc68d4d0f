/*
 * Shows a person's profile and single media items, both looked up by nickname through GetPerson.
 * GetPerson asks the repository to include the media and the residence and nationality countries
 * before filtering, so the view can use them without further loading. A nickname with no match
 * gives HttpNotFound in both actions.
 */
using System.Linq;
using System.Web.Mvc;
using ValmeNia.ModelVirtualCasting.Common;
using ValmeNia.ModelVirtualCasting.ObjectModel;

namespace ValmeNia.ModelVirtualCasting.Web.Controllers
{
    public class PersonController : Controller
    {
        private IPersonRepository repository;

        internal PersonController(IPersonRepository repository)
        {
            this.repository = repository;
        }

        public PersonController()
            : this(ApplicationContext.Current.People) { }

        private Person GetPerson(string nickname)
        {
            // FirstOrDefault takes the first person with this nickname if several share it, and
            // returns null if none does.
            return repository.Include("Multimedia").Include("ResidenceCountry").Include("NationalityCountry")
                .Where(p => p.NickName == nickname).FirstOrDefault();
        }

        /// <summary>
        /// A candidate's or model's profile, with links to its images and videos.
        /// </summary>
        public ActionResult Profile(string nickname)
        {
            Person person = GetPerson(nickname);
            if (person == null)
                return HttpNotFound();
            return View(person);
        }

        /// <summary>
        /// One image or video of a profile.
        /// </summary>
        public ActionResult ShowMultimediaDetails(string nickname, int id)
        {
            Person person = GetPerson(nickname);
            // A missing person and a media ID that is not among the person's media both end in
            // null, so one check covers both cases, for example Lucky with id 8 in the tests.
            Multimedia multimedia = person == null ? null : person.Multimedia.FirstOrDefault(m => m.MultimediaID == id);
            if (multimedia == null)
                return HttpNotFound();
            // The view gets the nickname separately because its model is the media item, not the
            // person.
            ViewData["NickName"] = person.NickName;
            return View(multimedia);
        }
    }
}
