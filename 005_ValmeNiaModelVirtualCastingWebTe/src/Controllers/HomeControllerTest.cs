using Microsoft.VisualStudio.TestTools.UnitTesting;
using ValmeNia.ModelVirtualCasting.Web.Controllers;
using System.Web.Mvc;
using Rhino.Mocks;
using ValmeNia.ModelVirtualCasting.Common;
using ValmeNia.ModelVirtualCasting.Web.Models;
using System.Linq;
using ValmeNia.ModelVirtualCasting.ObjectModel;
using System.Collections.Generic;
using System; 

namespace ValmeNia.ModelVirtualCasting.Web.Tests.Controllers
{
    [TestClass]
    public class HomeControllerTest
    {
        MockRepository mocks;
        IModelRepository modelRepository;
        INewsRepository newsRepository;

        [TestInitialize]
        public void Setup()
        {
            // Each test gets a new MockRepository, so expectations set here never carry over
            // between tests.
            mocks = new MockRepository();

            modelRepository = mocks.DynamicMock<IModelRepository>();
            // IgnoreArguments lets any count match; the empty result keeps Index from needing real
            // models.
            modelRepository.Expect(m => m.GetRandomModels(5)).IgnoreArguments().Return(new List<ModelDTO>() { }.AsQueryable());

            newsRepository = mocks.DynamicMock<INewsRepository>();
            // VerifyAll in Index_Loads_ModelsAndNews fails unless Index calls both this and
            // GetRandomModels.
            newsRepository.Expect(n => n.GetLastNewsDTO(5)).IgnoreArguments().Return(new List<NewsDTO>());

        }

        private HomeController GetController()
        {
            return new HomeController(modelRepository, newsRepository);
        }

     
        [TestMethod]
        public void Index_ReturnsView_WithModel()
        {
            var controller = GetController();

            // Expectations only take effect after replay; without it the mocks stay in record
            // mode.
            mocks.ReplayAll();

            //Act
            var result = controller.Index() as ViewResult;

            //Assert
            Assert.IsNotNull(result, "Index should return a view");
            Assert.IsInstanceOfType(result.ViewData.Model, typeof(HomepageViewModel));
        }

        [TestMethod]
        public void Index_Loads_ModelsAndNews()
        {
            var controller = GetController();

            mocks.ReplayAll();

            //Act
            controller.Index();

            //Assert
            mocks.VerifyAll();
        }
    }
}
