/*
 * Runs a search through the model controller against a real ModelRepository over an in-memory
 * FakeDbSet instead of a mock, so the repository's filtering runs as well. The test seeds three
 * models and passes the controller a serialized SearchModel with only a first name set. It then
 * checks which seeded models end up in the returned SearchModelResult.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using ValmeNia.ModelVirtualCasting.Web.Controllers;
using System.Web.Mvc;
using ValmeNia.ModelVirtualCasting.Web.Models;
using System.Collections.Generic;
using ValmeNia.ModelVirtualCasting.ObjectModel;
using ValmeNia.ModelVirtualCasting.Common;
using ValmeNia.ModelVirtualCasting.Web.Tests.Utils;
using ValmeNia.ModelVirtualCasting.EntityFramework;
using System.Data.Entity;
using System.Linq.Expressions;
using System;
using System.Linq;

namespace ValmeNia.ModelVirtualCasting.Web.Tests.Controllers
{
    [TestClass]
    public class ModelControllerTest
    {
        [TestMethod]
        public void Search_Applies_Filters()
        {
            var range = new List<Model>();

            var first = new Model
            {
                FirstName = "Mario",
                LastName = "Rinaldi"
            };

            range.Add(first);

            var second = new Model
            {
                FirstName = "Mario",
                LastName = "Landi"
            };

            range.Add(second);

            var third = new Model()
            {
                FirstName = "Luca",
                LastName = "Moretti"
            };

            range.Add(third);

            var data = new FakeDbSet<Model>(range);

            ModelRepository repository = new ModelRepository(data);

            // Only Firstname is set. "Mario" contains "M" and "Luca" has no M at all, so the first
            // two models should match and the third should not, whether the repository matches on
            // a prefix or a substring.
            var searchModel = new SearchModel()
            {
                Firstname = "M"
            };

            var controller = new ModelController(repository);

            // Results takes the serialized form of the search, not the SearchModel object itself.
            var result =  controller.Results(searchModel.Serialize()) as ViewResult;

            Assert.IsNotNull(result);

            var viewModel = result.ViewData.Model as SearchModelResult;

            Assert.IsNotNull(viewModel);

            // Items is checked against the very instances seeded above, so the repository must
            // return the models from the fake set.
            Assert.IsTrue(viewModel.Items.Contains(first), "First should be a result");
            Assert.IsTrue(viewModel.Items.Contains(second), "Second should be a result");
            Assert.IsFalse(viewModel.Items.Contains(third), "Third shouldn't be a result");

        }
    }
}
