/*
 * Checks the FirstName rules of Candidate in two ways: by running MVC model validation on an empty
 * Candidate and looking for a FirstName error, and by reading the validation attributes on the
 * property directly.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using ValmeNia.ModelVirtualCasting.Web.Tests.Utils;
using ValmeNia.ModelVirtualCasting.ObjectModel;
using System.ComponentModel.DataAnnotations;

namespace ValmeNia.ModelVirtualCasting.Web.Tests.Models
{
    [TestClass]
    public class CandidateTests
    {
        [TestMethod]
        public void Candidate_FirstName_IsRequired_ByValidation()
        {
            Candidate c = new Candidate();

            var results = ModelTestHelper.ValidateModel(c);

            Assert.IsTrue(results.ContainsKey(() => c.FirstName));
        }

        [TestMethod]
        public void Candidate_FirstName_IsRequired()
        {
            var property = ModelTestHelper.GetValidationAttributes<Candidate>(c => c.FirstName);


            Assert.IsTrue(property.Contains<RequiredAttribute>());
            Assert.IsTrue(property.Contains<StringLengthAttribute>());

            // Pins the limit at 50 characters, so any change to the attribute's length fails this
            // test.
            Assert.AreEqual(50, property.GetAttribute<StringLengthAttribute>().MaximumLength);
        }
    }
}
