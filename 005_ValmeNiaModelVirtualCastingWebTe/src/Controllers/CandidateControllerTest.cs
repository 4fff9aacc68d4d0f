namespace ValmeNia.ModelVirtualCasting.Web.Tests.Controllers
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    using System.Web.Mvc;

    using ValmeNia.ModelVirtualCasting.Common;
    using ValmeNia.ModelVirtualCasting.ObjectModel;
    using ValmeNia.ModelVirtualCasting.Web.Controllers;

    using Rhino.Mocks;

    /// <summary>
    /// Tests for CandidateController.Create: a valid candidate must be inserted then submitted and
    /// redirected to its profile; an invalid model must return the view without touching the
    /// repository.
    /// </summary>
    [TestClass]
    public class CandidateControllerTest
    {
        private MockRepository mocks;
        private ICandidateRepository candidateRepository;
        private CandidateController controller;

        [TestInitialize]
        public void Setup()
        {
            mocks = new MockRepository();
            // A dynamic mock accepts calls nobody set up, so the invalid-model test can assert
            // afterwards that Insert and Submit were never called.
            candidateRepository = mocks.DynamicMock<ICandidateRepository>();
            controller = new CandidateController(candidateRepository);
        }       

        [TestMethod]
        public void Create_ShouldSave_Candidate_AndRedirect()
        {
            var newCandidate = new Candidate() { NickName="test" };
            RedirectToRouteResult result;
            
            // Setup Expectation
            using (mocks.Ordered())
            {
                // Inside Ordered, SubmitChanges before InsertOnSubmit fails VerifyAll, so the
                // insert must come first.
                candidateRepository.Expect(c => c.InsertOnSubmit(newCandidate));
                candidateRepository.Expect(c => c.SubmitChanges());
            }
            // Now we are going to begin testing
            mocks.ReplayAll(); 

            // Invoke the Method
            result = controller.Create(newCandidate) as RedirectToRouteResult;

            // Verify this was called appropriately
            mocks.VerifyAll();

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
            
            mocks.ReplayAll(); // Now we are going to begin testing
            
            result = controller.Create(newCandidate) as ViewResult;

            Assert.IsNotNull(result, "Should return a view");
            candidateRepository.AssertWasNotCalled(c => c.InsertOnSubmit(newCandidate));
            candidateRepository.AssertWasNotCalled(c => c.SubmitChanges());

        }
    }
}
