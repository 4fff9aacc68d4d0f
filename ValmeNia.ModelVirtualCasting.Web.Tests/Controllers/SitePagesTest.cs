/*
 * Runs the person, news and model controllers against in-memory data instead of a database. The
 * Repository helper builds a Moq mock whose Include returns the mock itself and whose Where
 * filters a given list with LINQ to Objects, so a controller's chained query runs unchanged. The
 * search test uses a real ModelRepository over FakeDbSet instead. Each page test checks both the
 * found case and the HttpNotFound case, and the last test round-trips the search filter string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Web.Mvc;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Moq;
using ValmeNia.ModelVirtualCasting.Common;
using ValmeNia.ModelVirtualCasting.EntityFramework;
using ValmeNia.ModelVirtualCasting.ObjectModel;
using ValmeNia.ModelVirtualCasting.Web.Controllers;
using ValmeNia.ModelVirtualCasting.Web.Models;
using ValmeNia.ModelVirtualCasting.Web.Tests.Utils;

namespace ValmeNia.ModelVirtualCasting.Web.Tests.Controllers
{
    /// <summary>
    /// The site's pages that the other controller tests leave out: profiles and their media, news,
    /// and the search's paging and filter string.
    /// </summary>
    [TestClass]
    public class SitePagesTest
    {
        /// <summary>
        /// Mocks a repository for one entity type. The constraint makes TRepository the return type
        /// of its own Include, so chained calls stay on the mock.
        /// </summary>
        static Mock<TRepository> Repository<TRepository, TEntity>(IEnumerable<TEntity> items)
            where TRepository : class, IReadOnlyRepository<TRepository, TEntity>
        {
            var repository = new Mock<TRepository>();
            // Answers any include path with the mock itself, so a chain such as
            // Include("Multimedia").Include(...) ends at the same Where setup. The lambda reads
            // repository.Object only when it is called.
            repository.Setup(r => r.Include(It.IsAny<string>())).Returns(() => repository.Object);
            // The controller's predicate expression is applied to the list through AsQueryable, so
            // a filter such as p.NickName == nickname is evaluated in memory.
            repository.Setup(r => r.Where(It.IsAny<Expression<Func<TEntity, bool>>>()))
                .Returns((Expression<Func<TEntity, bool>> predicate) => items.AsQueryable().Where(predicate));
            return repository;
        }

        [TestMethod]
        public void Profile_ShowsThePerson_AndItsMedia_OrNotFound()
        {
            var video = new Video { MultimediaID = 7, FileName = "a.avi" };
            var person = new Candidate { NickName = "Lucky" };
            // The video goes into the person's Multimedia collection, which ShowMultimediaDetails
            // searches by MultimediaID.
            person.Multimedia.Add(video);
            var controller = new PersonController(Repository<IPersonRepository, Person>(new[] { person }).Object);

            Assert.AreSame(person, ((ViewResult)controller.Profile("Lucky")).ViewData.Model);
            Assert.AreSame(video, ((ViewResult)controller.ShowMultimediaDetails("Lucky", 7)).ViewData.Model);
            // "Nobody" matches no nickname, and id 8 below is not among Lucky's media, so both
            // calls take the not-found branch.
            Assert.IsInstanceOfType(controller.Profile("Nobody"), typeof(HttpNotFoundResult));
            Assert.IsInstanceOfType(controller.ShowMultimediaDetails("Lucky", 8), typeof(HttpNotFoundResult));
        }

        [TestMethod]
        public void News_ListsThePublishedNewestFirst_AndShowsOne()
        {
            var news = new[]
            {
                new News { NewsID = 1, NewsTitle = "Old", IsPublished = true, NewsDate = new DateTime(2011, 5, 1) },
                new News { NewsID = 2, NewsTitle = "Draft", IsPublished = false, NewsDate = new DateTime(2011, 5, 3) },
                new News { NewsID = 3, NewsTitle = "New", IsPublished = true, NewsDate = new DateTime(2011, 5, 2) }
            };
            var controller = new NewsController(Repository<INewsRepository, News>(news).Object);

            var list = (List<News>)((ViewResult)controller.Index()).ViewData.Model;
            // Item 2 is dropped because it is unpublished, and 3 comes before 1 because its
            // NewsDate is later.
            CollectionAssert.AreEqual(new[] { 3, 1 }, list.Select(n => n.NewsID).ToArray());
            Assert.AreSame(news[2], ((ViewResult)controller.Details(3, "new")).ViewData.Model);
            // Item 2 exists but is unpublished, so Details filters it out and answers not found.
            Assert.IsInstanceOfType(controller.Details(2, "draft"), typeof(HttpNotFoundResult));
            // Slug lowercases the title, turns each run of characters other than letters and
            // digits into one hyphen, and trims the ends: "hacking news! <script>" becomes
            // "hacking-news-script-", then "hacking-news-script".
            Assert.AreEqual("hacking-news-script", NewsController.Slug("Hacking news! <script>"));
        }

        [TestMethod]
        public void Results_PagesThreeAtATime_OrderedByNickname()
        {
            var models = new[] { "Dora", "Anna", "Cara", "Bice" }.Select(n => new Model { NickName = n, FirstName = n }).ToList();
            var controller = new ModelController(new ModelRepository(new FakeDbSet<Model>(models)));
            // Uses a SearchModel with no filter set, and the test expects all four models to come
            // through it.
            string filter = new SearchModel().Serialize();

            var first = (SearchModelResult)((ViewResult)controller.Results(filter, 1)).ViewData.Model;
            var second = (SearchModelResult)((ViewResult)controller.Results(filter, 2)).ViewData.Model;

            // Four models at three per page make two pages: Anna, Bice and Cara, then Dora alone.
            Assert.AreEqual(2, first.Pages);
            CollectionAssert.AreEqual(new[] { "Anna", "Bice", "Cara" }, first.Items.Select(m => m.NickName).ToArray());
            CollectionAssert.AreEqual(new[] { "Dora" }, second.Items.Select(m => m.NickName).ToArray());
        }

        [TestMethod]
        public void SearchModel_SurvivesTheUrl()
        {
            // The nickname holds characters that have a meaning in a URL, so the test shows they
            // survive Serialize and Deserialize.
            var search = new SearchModel { Nickname = "Cl?&/+", Firstname = "Ma", Gender = "F" };
            search.CurrentCountry.CountryID = 3;

            string filter = search.Serialize();
            var read = SearchModel.Deserialize(filter);

            // EscapeDataString leaves a string unchanged only if it has nothing to percent-encode,
            // so this asserts that the filter is URL-safe as it stands.
            Assert.AreEqual(Uri.EscapeDataString(filter), filter);
            Assert.AreEqual("Cl?&/+", read.Nickname);
            Assert.AreEqual("Ma", read.Firstname);
            Assert.AreEqual("F", read.Gender);
            Assert.AreEqual(3, read.CurrentCountry.CountryID);
            // A null filter returns a fresh SearchModel whose CurrentCountry comes from the
            // constructor, and the test expects its ID to be 0.
            Assert.AreEqual(0, SearchModel.Deserialize(null).CurrentCountry.CountryID);
        }
    }
}
