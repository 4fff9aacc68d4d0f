/*
 * Tests the home page controller against mocked model and news repositories, which Setup builds
 * fresh before each test so that GetController hands every test the same stubbed pair. One test
 * checks that Index returns a view whose model is a HomepageViewModel. The other checks, through
 * VerifyAll, that Index calls both stubbed repository methods.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using ValmeNia.ModelVirtualCasting.Web.Controllers;
using System.Web.Mvc;
using Moq;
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
        Mock<IModelRepository> modelRepository;
        Mock<INewsRepository> newsRepository;

        [TestInitialize]
        public void Setup()
        {
            // Each test gets new mocks, so expectations set here never carry over between tests.
            modelRepository = new Mock<IModelRepository>();
            // It.IsAny lets any count match; the empty result keeps Index from needing real
            // models.
            modelRepository.Setup(m => m.GetRandomModels(It.IsAny<int>())).Returns(new List<ModelDTO>() { }.AsQueryable());

            newsRepository = new Mock<INewsRepository>();
            // Returns an empty list, and It.IsAny lets it match whatever count Index asks for.
            newsRepository.Setup(n => n.GetLastNewsDTO(It.IsAny<int>())).Returns(new List<NewsDTO>());

        }

        private HomeController GetController()
        {
            return new HomeController(modelRepository.Object, newsRepository.Object);
        }

     
        [TestMethod]
        public void Index_ReturnsView_WithModel()
        {
            var controller = GetController();

            //Act
            var result = controller.Index() as ViewResult;

            //Assert
            Assert.IsNotNull(result, "Index should return a view");
            // The IsNotNull assertion above stops the test first if the cast gave null, so this
            // line does not have to guard against it.
            Assert.IsInstanceOfType(result.ViewData.Model, typeof(HomepageViewModel));
        }

        [TestMethod]
        public void Index_Loads_ModelsAndNews()
        {
            var controller = GetController();

            //Act
            controller.Index();

            //Assert
            modelRepository.VerifyAll();
            // VerifyAll fails if GetRandomModels or GetLastNewsDTO was never invoked during Index;
            // the count passed does not matter, because both setups use It.IsAny.
            newsRepository.VerifyAll();
        }
    }
}
