namespace ValmeNia.ModelVirtualCasting.Web.Tests.Controllers
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    using System.Web.Mvc;

    using ValmeNia.ModelVirtualCasting.Common;
    using ValmeNia.ModelVirtualCasting.ObjectModel;
    using ValmeNia.ModelVirtualCasting.Web.Controllers;

    using Moq;

    /// <summary>
    /// Tests for CandidateController.Create: a valid candidate must be inserted then submitted and
    /// redirected to its profile; an invalid model must return the view without touching the
    /// repository.
    /// </summary>
    [TestClass]
    public class CandidateControllerTest
    {
        private Mock<ICandidateRepository> candidateRepository;
        private CandidateController controller;

        [TestInitialize]
        public void Setup()
        {
            // A loose mock accepts calls nobody set up, so the invalid-model test can assert
            // afterwards that Insert and Submit were never called.
            candidateRepository = new Mock<ICandidateRepository>(MockBehavior.Loose);
            controller = new CandidateController(candidateRepository.Object);
        }       

        [TestMethod]
        public void Create_ShouldSave_Candidate_AndRedirect()
        {
            var newCandidate = new Candidate() { NickName="test" };
            RedirectToRouteResult result;
            
            // Setup Expectation
            // In the sequence, SubmitChanges before InsertOnSubmit fails its setup, so the insert
            // must come first.
            var calls = new MockSequence();
            candidateRepository.InSequence(calls).Setup(c => c.InsertOnSubmit(newCandidate)).Verifiable();
            candidateRepository.InSequence(calls).Setup(c => c.SubmitChanges()).Verifiable();

            // Invoke the Method
            result = controller.Create(newCandidate) as RedirectToRouteResult;

            // Verify this was called appropriately
            candidateRepository.VerifyAll();

            // Validate Test Results
            Assert.IsNotNull(result, "Not redirecting");

            Assert.AreEqual(result.RouteValues["action"], "Profile");
            // The nickname route value must equal the saved candidate's NickName, "test" here, so
            // the redirect reaches that candidate's profile.
            Assert.AreEqual(result.RouteValues["nickname"], "test");
        }

        [TestMethod]
        public void Create_WithInvalidModel_ReturnsView()
        {
            var newCandidate = new Candidate();
            // Any model error makes the model invalid; the "*" key is just a placeholder.
            controller.ModelState.AddModelError("*", "Some model error");
            ViewResult result;
            
            result = controller.Create(newCandidate) as ViewResult;

            Assert.IsNotNull(result, "Should return a view");
            candidateRepository.Verify(c => c.InsertOnSubmit(newCandidate), Times.Never());
            candidateRepository.Verify(c => c.SubmitChanges(), Times.Never());

        }
    }
}
