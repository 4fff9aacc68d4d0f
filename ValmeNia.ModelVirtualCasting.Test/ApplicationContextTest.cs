/*
 * Tests that ApplicationContext.Current exposes a repository for each domain area (candidates,
 * models, news, requests, countries, job levels, job types, languages, people, users and user
 * roles) and that each one matches the configured repository assembly. Each area has two tests.
 * The first reads the property once, branches on the context's RepositoryFactoryType and on
 * Configuration.RepositoryAssemblyName, and compares the result's ToString text with a
 * namespace-qualified class name. The second reads the property twice and asserts that the two
 * references differ. The tests share no state of their own; all of them depend on
 * ApplicationContext.Current and on configuration read outside this class, so which assertions run
 * varies with the setup.
 */
using System;
using System.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using ValmeNia.ModelVirtualCasting.Common;

namespace ValmeNia.ModelVirtualCasting.Test
{
    /// <summary>
    /// Summary description for ApplicationContextTest
    /// </summary>
    [TestClass]
    public class ApplicationContextTest
    {
        #region Instance Initializers

        /// <summary>
        ///Gets or sets the test context which provides
        ///information about and functionality for the current test run.
        ///</summary>
        public TestContext TestContext
        {
            // Returns the TestContext held in _testContextInstance. MSTest assigns it through the
            // setter below before each test method runs, and it stays null until then.
            get { return _testContextInstance; }
            // The test framework calls this setter with the context for the current run. None of
            // the tests here read the property back.
            set { _testContextInstance = value; }
        }

        #endregion

        #region Test Methods

        #region ICandidateRepository

        /// <summary>
        ///A test for CandidateRepository
        ///</summary>
        [TestMethod()]
        public void CandidateRepositoryTest()
        {
            // Reads the Candidates property once, and only this instance is checked. The check
            // goes through ToString. For a class that does not override ToString, that text is the
            // namespace-qualified type name, such as
            // "ValmeNia.ModelVirtualCasting.Fake.CandidateRepository".
            ICandidateRepository Result = ApplicationContext.Current.Candidates;
            // Branches on how the context builds repositories. For candidates, both arms expect
            // the same class names, so the outcome depends only on the configured assembly name.
            // Only the news test below expects a different text outside the InterfaceBased mode.
            if (ApplicationContext.Current.RepositoryFactoryType.Equals(RepositoryFactoryType.InterfaceBased))
            {
                // String.Equals with a string argument is an exact, case-sensitive ordinal match.
                // If the configured name matches neither this name nor the EntityFramework name,
                // the test passes without running an Assert. If the name were null, calling Equals
                // on it would throw, and the test would fail with that exception.
                if (Configuration.RepositoryAssemblyName.Equals("ValmeNia.ModelVirtualCasting.Fake"))
                {
                    // The expected class lives in a namespace that matches the assembly name.
                    // Assembly "ValmeNia.ModelVirtualCasting.Fake" therefore gives
                    // "ValmeNia.ModelVirtualCasting.Fake." followed by "CandidateRepository".
                    Assert.AreEqual("ValmeNia.ModelVirtualCasting.Fake.CandidateRepository", Result.ToString());
                }
                else if (Configuration.RepositoryAssemblyName.Equals("ValmeNia.ModelVirtualCasting.EntityFramework"))
                {
                    // With the EntityFramework assembly configured, the test expects the same
                    // class name under that assembly's namespace. Any other concrete type would
                    // fail here.
                    Assert.AreEqual("ValmeNia.ModelVirtualCasting.EntityFramework.CandidateRepository", Result.ToString());
                }
            }
            else
            {
                // Outside InterfaceBased mode the same two assembly names are tried and the same
                // class names are expected. A candidate repository built by the other factory
                // route must still report the plain concrete class name.
                if (Configuration.RepositoryAssemblyName.Equals("ValmeNia.ModelVirtualCasting.Fake"))
                {
                    Assert.AreEqual("ValmeNia.ModelVirtualCasting.Fake.CandidateRepository", Result.ToString());
                }
                else if (Configuration.RepositoryAssemblyName.Equals("ValmeNia.ModelVirtualCasting.EntityFramework"))
                {
                    Assert.AreEqual("ValmeNia.ModelVirtualCasting.EntityFramework.CandidateRepository", Result.ToString());
                }
            }
        }

        /// <summary>
        ///A test for CandidateRepository
        ///</summary>
        [TestMethod()]
        public void MultiInstanceCandidateRepositoryTest()
        {
            // Reads the same property twice in a row from the same ApplicationContext.Current.
            ICandidateRepository Result1 = ApplicationContext.Current.Candidates;
            ICandidateRepository Result2 = ApplicationContext.Current.Candidates;
            // AreNotSame compares references, not values, so it passes only if each read of
            // Candidates yields a new object. A property that cached one instance would fail here,
            // even though the type test above would still pass.
            Assert.AreNotSame(Result1, Result2);
        }

        #endregion

        #region IModelRepository

        /// <summary>
        ///A test for ModelRepository
        ///</summary>
        [TestMethod()]
        public void ModelRepositoryTest()
        {
            // Applies the candidates pattern to the Models property, with ModelRepository as the
            // expected class name in both assembly namespaces.
            IModelRepository Result = ApplicationContext.Current.Models;
            // For models, as for candidates, both factory modes expect identical names. Only the
            // assembly name decides which Assert runs.
            if (ApplicationContext.Current.RepositoryFactoryType.Equals(RepositoryFactoryType.InterfaceBased))
            {
                if (Configuration.RepositoryAssemblyName.Equals("ValmeNia.ModelVirtualCasting.Fake"))
                {
                    Assert.AreEqual("ValmeNia.ModelVirtualCasting.Fake.ModelRepository", Result.ToString());
                }
                else if (Configuration.RepositoryAssemblyName.Equals("ValmeNia.ModelVirtualCasting.EntityFramework"))
                {
                    Assert.AreEqual("ValmeNia.ModelVirtualCasting.EntityFramework.ModelRepository", Result.ToString());
                }
            }
            else
            {
                // With the non-interface-based factory, the model repository must still report the
                // Fake or EntityFramework class name, matching the configured assembly.
                if (Configuration.RepositoryAssemblyName.Equals("ValmeNia.ModelVirtualCasting.Fake"))
                {
                    Assert.AreEqual("ValmeNia.ModelVirtualCasting.Fake.ModelRepository", Result.ToString());
                }
                else if (Configuration.RepositoryAssemblyName.Equals("ValmeNia.ModelVirtualCasting.EntityFramework"))
                {
                    Assert.AreEqual("ValmeNia.ModelVirtualCasting.EntityFramework.ModelRepository", Result.ToString());
                }
            }
        }

        /// <summary>
        ///A test for ModelRepository
        ///</summary>
        [TestMethod()]
        public void MultiInstanceModelRepositoryTest()
        {
            // Two reads of Models. Neither result is disposed or reused after the identity check.
            IModelRepository Result1 = ApplicationContext.Current.Models;
            IModelRepository Result2 = ApplicationContext.Current.Models;
            // Passes only if Models hands out a distinct object per read.
            Assert.AreNotSame(Result1, Result2);
        }

        #endregion

        #region INewsRepository

        /// <summary>
        ///A test for NewsRepository
        ///</summary>
        [TestMethod()]
        public void NewsRepositoryTest()
        {
            // Reads News once. This area is the only one whose check differs between the two
            // factory modes.
            INewsRepository Result = ApplicationContext.Current.News;
            // In InterfaceBased mode, news follows the same rule as the other areas: the ToString
            // text must equal the concrete class name under the configured assembly's namespace.
            if (ApplicationContext.Current.RepositoryFactoryType.Equals(RepositoryFactoryType.InterfaceBased))
            {
                if (Configuration.RepositoryAssemblyName.Equals("ValmeNia.ModelVirtualCasting.Fake"))
                {
                    Assert.AreEqual("ValmeNia.ModelVirtualCasting.Fake.NewsRepository", Result.ToString());
                }
                else if (Configuration.RepositoryAssemblyName.Equals("ValmeNia.ModelVirtualCasting.EntityFramework"))
                {
                    Assert.AreEqual("ValmeNia.ModelVirtualCasting.EntityFramework.NewsRepository", Result.ToString());
                }
            }
            else
            {
                // In any other factory mode, the configured assembly name is not consulted. The
                // test only requires the ToString text to contain "Wrapped_INewsRepository"
                // somewhere. Contains is a case-sensitive ordinal search, so a different casing of
                // that substring fails.
                Assert.IsTrue(Result.ToString().Contains("Wrapped_INewsRepository"));
            }
        }

        /// <summary>
        ///A test for NewsRepository
        ///</summary>
        [TestMethod()]
        public void MultiInstanceNewsRepositoryTest()
        {
            // Two reads of News. The identity check below holds in both factory modes, because
            // this test does not look at the factory type.
            INewsRepository Result1 = ApplicationContext.Current.News;
            INewsRepository Result2 = ApplicationContext.Current.News;
            // Fails if News returns one shared instance, whether that instance is a concrete class
            // or the wrapped form checked above.
            Assert.AreNotSame(Result1, Result2);
        }

        #endregion

        #region IRequestRepository

        /// <summary>
        ///A test for RequestRepository
        ///</summary>
        [TestMethod()]
        public void RequestRepositoryTest()
        {
            // Reads Requests once. The expected class name is RequestRepository in both assembly
            // namespaces and in both factory modes.
            IRequestRepository Result = ApplicationContext.Current.Requests;
            if (ApplicationContext.Current.RepositoryFactoryType.Equals(RepositoryFactoryType.InterfaceBased))
            {
                if (Configuration.RepositoryAssemblyName.Equals("ValmeNia.ModelVirtualCasting.Fake"))
                {
                    Assert.AreEqual("ValmeNia.ModelVirtualCasting.Fake.RequestRepository", Result.ToString());
                }
                else if (Configuration.RepositoryAssemblyName.Equals("ValmeNia.ModelVirtualCasting.EntityFramework"))
                {
                    Assert.AreEqual("ValmeNia.ModelVirtualCasting.EntityFramework.RequestRepository", Result.ToString());
                }
            }
            else
            {
                // For requests the non-interface-based arm repeats the interface-based
                // expectations exactly. Switching the factory type should not change the reported
                // class.
                if (Configuration.RepositoryAssemblyName.Equals("ValmeNia.ModelVirtualCasting.Fake"))
                {
                    Assert.AreEqual("ValmeNia.ModelVirtualCasting.Fake.RequestRepository", Result.ToString());
                }
                else if (Configuration.RepositoryAssemblyName.Equals("ValmeNia.ModelVirtualCasting.EntityFramework"))
                {
                    Assert.AreEqual("ValmeNia.ModelVirtualCasting.EntityFramework.RequestRepository", Result.ToString());
                }
            }
        }

        /// <summary>
        ///A test for RequestRepository
        ///</summary>
        [TestMethod()]
        public void MultiInstanceRequestRepositoryTest()
        {
            // Two reads of Requests from the current context.
            IRequestRepository Result1 = ApplicationContext.Current.Requests;
            IRequestRepository Result2 = ApplicationContext.Current.Requests;
            // A new instance per read is required. Equal but identical references fail.
            Assert.AreNotSame(Result1, Result2);
        }

        #endregion

        #region ICountryRepository

        /// <summary>
        ///A test for CountryRepository
        ///</summary>
        [TestMethod()]
        public void CountryRepositoryTest()
        {
            // Reads Countries once, with CountryRepository as the expected class name.
            ICountryRepository Result = ApplicationContext.Current.Countries;
            if (ApplicationContext.Current.RepositoryFactoryType.Equals(RepositoryFactoryType.InterfaceBased))
            {
                if (Configuration.RepositoryAssemblyName.Equals("ValmeNia.ModelVirtualCasting.Fake"))
                {
                    Assert.AreEqual("ValmeNia.ModelVirtualCasting.Fake.CountryRepository", Result.ToString());
                }
                else if (Configuration.RepositoryAssemblyName.Equals("ValmeNia.ModelVirtualCasting.EntityFramework"))
                {
                    Assert.AreEqual("ValmeNia.ModelVirtualCasting.EntityFramework.CountryRepository", Result.ToString());
                }
            }
            else
            {
                // For countries, the second factory mode again expects the concrete Fake or
                // EntityFramework class, not a wrapped form.
                if (Configuration.RepositoryAssemblyName.Equals("ValmeNia.ModelVirtualCasting.Fake"))
                {
                    Assert.AreEqual("ValmeNia.ModelVirtualCasting.Fake.CountryRepository", Result.ToString());
                }
                else if (Configuration.RepositoryAssemblyName.Equals("ValmeNia.ModelVirtualCasting.EntityFramework"))
                {
                    Assert.AreEqual("ValmeNia.ModelVirtualCasting.EntityFramework.CountryRepository", Result.ToString());
                }
            }
        }

        /// <summary>
        ///A test for CountryRepository
        ///</summary>
        [TestMethod()]
        public void MultiInstanceCountryRepositoryTest()
        {
            // Two reads of Countries.
            ICountryRepository Result1 = ApplicationContext.Current.Countries;
            ICountryRepository Result2 = ApplicationContext.Current.Countries;
            // Fails if Countries returns the same reference on both reads.
            Assert.AreNotSame(Result1, Result2);
        }

        #endregion

        #region IJobLevelRepository

        /// <summary>
        ///A test for JobLevelRepository
        ///</summary>
        [TestMethod()]
        public void JobLevelRepositoryTest()
        {
            // Reads JobLevels once. The expected class is JobLevelRepository.
            IJobLevelRepository Result = ApplicationContext.Current.JobLevels;
            if (ApplicationContext.Current.RepositoryFactoryType.Equals(RepositoryFactoryType.InterfaceBased))
            {
                if (Configuration.RepositoryAssemblyName.Equals("ValmeNia.ModelVirtualCasting.Fake"))
                {
                    Assert.AreEqual("ValmeNia.ModelVirtualCasting.Fake.JobLevelRepository", Result.ToString());
                }
                else if (Configuration.RepositoryAssemblyName.Equals("ValmeNia.ModelVirtualCasting.EntityFramework"))
                {
                    Assert.AreEqual("ValmeNia.ModelVirtualCasting.EntityFramework.JobLevelRepository", Result.ToString());
                }
            }
            else
            {
                // The outcome matches the interface-based arm: only the assembly name decides
                // between the two expected strings.
                if (Configuration.RepositoryAssemblyName.Equals("ValmeNia.ModelVirtualCasting.Fake"))
                {
                    Assert.AreEqual("ValmeNia.ModelVirtualCasting.Fake.JobLevelRepository", Result.ToString());
                }
                else if (Configuration.RepositoryAssemblyName.Equals("ValmeNia.ModelVirtualCasting.EntityFramework"))
                {
                    Assert.AreEqual("ValmeNia.ModelVirtualCasting.EntityFramework.JobLevelRepository", Result.ToString());
                }
            }
        }

        /// <summary>
        ///A test for JobLevelRepository
        ///</summary>
        [TestMethod()]
        public void MultiInstanceJobLevelRepositoryTest()
        {
            // Two reads of JobLevels.
            IJobLevelRepository Result1 = ApplicationContext.Current.JobLevels;
            IJobLevelRepository Result2 = ApplicationContext.Current.JobLevels;
            // Requires two distinct JobLevels instances.
            Assert.AreNotSame(Result1, Result2);
        }

        #endregion

        #region IJobTypeRepository

        /// <summary>
        ///A test for JobTypeRepository
        ///</summary>
        [TestMethod()]
        public void JobTypeRepositoryTest()
        {
            // Reads JobTypes once. The expected class is JobTypeRepository.
            IJobTypeRepository Result = ApplicationContext.Current.JobTypes;
            if (ApplicationContext.Current.RepositoryFactoryType.Equals(RepositoryFactoryType.InterfaceBased))
            {
                if (Configuration.RepositoryAssemblyName.Equals("ValmeNia.ModelVirtualCasting.Fake"))
                {
                    Assert.AreEqual("ValmeNia.ModelVirtualCasting.Fake.JobTypeRepository", Result.ToString());
                }
                else if (Configuration.RepositoryAssemblyName.Equals("ValmeNia.ModelVirtualCasting.EntityFramework"))
                {
                    Assert.AreEqual("ValmeNia.ModelVirtualCasting.EntityFramework.JobTypeRepository", Result.ToString());
                }
            }
            else
            {
                // For job types, neither factory mode allows a name other than the concrete class
                // under the configured assembly namespace.
                if (Configuration.RepositoryAssemblyName.Equals("ValmeNia.ModelVirtualCasting.Fake"))
                {
                    Assert.AreEqual("ValmeNia.ModelVirtualCasting.Fake.JobTypeRepository", Result.ToString());
                }
                else if (Configuration.RepositoryAssemblyName.Equals("ValmeNia.ModelVirtualCasting.EntityFramework"))
                {
                    Assert.AreEqual("ValmeNia.ModelVirtualCasting.EntityFramework.JobTypeRepository", Result.ToString());
                }
            }
        }

        /// <summary>
        ///A test for JobTypeRepository
        ///</summary>
        [TestMethod()]
        public void MultiInstanceJobTypeRepositoryTest()
        {
            // Two reads of JobTypes.
            IJobTypeRepository Result1 = ApplicationContext.Current.JobTypes;
            IJobTypeRepository Result2 = ApplicationContext.Current.JobTypes;
            // Requires two distinct JobTypes instances.
            Assert.AreNotSame(Result1, Result2);
        }

        #endregion

        #region ILanguageRepository

        /// <summary>
        ///A test for LanguageRepository
        ///</summary>
        [TestMethod()]
        public void LanguageRepositoryTest()
        {
            // Reads Languages once. The expected class is LanguageRepository.
            ILanguageRepository Result = ApplicationContext.Current.Languages;
            if (ApplicationContext.Current.RepositoryFactoryType.Equals(RepositoryFactoryType.InterfaceBased))
            {
                if (Configuration.RepositoryAssemblyName.Equals("ValmeNia.ModelVirtualCasting.Fake"))
                {
                    Assert.AreEqual("ValmeNia.ModelVirtualCasting.Fake.LanguageRepository", Result.ToString());
                }
                else if (Configuration.RepositoryAssemblyName.Equals("ValmeNia.ModelVirtualCasting.EntityFramework"))
                {
                    Assert.AreEqual("ValmeNia.ModelVirtualCasting.EntityFramework.LanguageRepository", Result.ToString());
                }
            }
            else
            {
                // The same two assembly names map to the same two expected strings as in the
                // interface-based arm.
                if (Configuration.RepositoryAssemblyName.Equals("ValmeNia.ModelVirtualCasting.Fake"))
                {
                    Assert.AreEqual("ValmeNia.ModelVirtualCasting.Fake.LanguageRepository", Result.ToString());
                }
                else if (Configuration.RepositoryAssemblyName.Equals("ValmeNia.ModelVirtualCasting.EntityFramework"))
                {
                    Assert.AreEqual("ValmeNia.ModelVirtualCasting.EntityFramework.LanguageRepository", Result.ToString());
                }
            }
        }

        /// <summary>
        ///A test for LanguageRepository
        ///</summary>
        [TestMethod()]
        public void MultiInstanceLanguageRepositoryTest()
        {
            // Two reads of Languages.
            ILanguageRepository Result1 = ApplicationContext.Current.Languages;
            ILanguageRepository Result2 = ApplicationContext.Current.Languages;
            // Requires two distinct Languages instances.
            Assert.AreNotSame(Result1, Result2);
        }

        #endregion

        #region IPersonRepository

        /// <summary>
        ///A test for PersonRepository
        ///</summary>
        [TestMethod()]
        public void PersonRepositoryTest()
        {
            // Reads the People property. Here the property name and the class name differ: the
            // expected class is PersonRepository.
            IPersonRepository Result = ApplicationContext.Current.People;
            if (ApplicationContext.Current.RepositoryFactoryType.Equals(RepositoryFactoryType.InterfaceBased))
            {
                if (Configuration.RepositoryAssemblyName.Equals("ValmeNia.ModelVirtualCasting.Fake"))
                {
                    Assert.AreEqual("ValmeNia.ModelVirtualCasting.Fake.PersonRepository", Result.ToString());
                }
                else if (Configuration.RepositoryAssemblyName.Equals("ValmeNia.ModelVirtualCasting.EntityFramework"))
                {
                    Assert.AreEqual("ValmeNia.ModelVirtualCasting.EntityFramework.PersonRepository", Result.ToString());
                }
            }
            else
            {
                // In the second factory mode, People must still report the Fake or EntityFramework
                // PersonRepository name.
                if (Configuration.RepositoryAssemblyName.Equals("ValmeNia.ModelVirtualCasting.Fake"))
                {
                    Assert.AreEqual("ValmeNia.ModelVirtualCasting.Fake.PersonRepository", Result.ToString());
                }
                else if (Configuration.RepositoryAssemblyName.Equals("ValmeNia.ModelVirtualCasting.EntityFramework"))
                {
                    Assert.AreEqual("ValmeNia.ModelVirtualCasting.EntityFramework.PersonRepository", Result.ToString());
                }
            }
        }

        /// <summary>
        ///A test for PersonRepository
        ///</summary>
        [TestMethod()]
        public void MultiPersonLanguageRepositoryTest()
        {
            // Reads People twice; this test covers the person repository.
            IPersonRepository Result1 = ApplicationContext.Current.People;
            IPersonRepository Result2 = ApplicationContext.Current.People;
            // Requires two distinct People instances.
            Assert.AreNotSame(Result1, Result2);
        }

        #endregion

        #region IUserRepository

        /// <summary>
        ///A test for UserRepository
        ///</summary>
        [TestMethod()]
        public void UserRepositoryTest()
        {
            // Reads Users once. The expected class is UserRepository.
            IUserRepository Result = ApplicationContext.Current.Users;
            if (ApplicationContext.Current.RepositoryFactoryType.Equals(RepositoryFactoryType.InterfaceBased))
            {
                if (Configuration.RepositoryAssemblyName.Equals("ValmeNia.ModelVirtualCasting.Fake"))
                {
                    Assert.AreEqual("ValmeNia.ModelVirtualCasting.Fake.UserRepository", Result.ToString());
                }
                else if (Configuration.RepositoryAssemblyName.Equals("ValmeNia.ModelVirtualCasting.EntityFramework"))
                {
                    Assert.AreEqual("ValmeNia.ModelVirtualCasting.EntityFramework.UserRepository", Result.ToString());
                }
            }
            else
            {
                // For users, both factory modes expect the same concrete class name for a given
                // assembly.
                if (Configuration.RepositoryAssemblyName.Equals("ValmeNia.ModelVirtualCasting.Fake"))
                {
                    Assert.AreEqual("ValmeNia.ModelVirtualCasting.Fake.UserRepository", Result.ToString());
                }
                else if (Configuration.RepositoryAssemblyName.Equals("ValmeNia.ModelVirtualCasting.EntityFramework"))
                {
                    Assert.AreEqual("ValmeNia.ModelVirtualCasting.EntityFramework.UserRepository", Result.ToString());
                }
            }
        }

        /// <summary>
        ///A test for UserRepository
        ///</summary>
        [TestMethod()]
        public void MultiInstanceUserRepositoryTest()
        {
            // Two reads of Users.
            IUserRepository Result1 = ApplicationContext.Current.Users;
            IUserRepository Result2 = ApplicationContext.Current.Users;
            // Requires two distinct Users instances.
            Assert.AreNotSame(Result1, Result2);
        }

        #endregion

        #region IUserRoleRepository

        /// <summary>
        ///A test for UserRoleRepository
        ///</summary>
        [TestMethod()]
        public void UserRoleRepositoryTest()
        {
            // Reads UserRoles once. The expected class is UserRoleRepository.
            IUserRoleRepository Result = ApplicationContext.Current.UserRoles;
            if (ApplicationContext.Current.RepositoryFactoryType.Equals(RepositoryFactoryType.InterfaceBased))
            {
                if (Configuration.RepositoryAssemblyName.Equals("ValmeNia.ModelVirtualCasting.Fake"))
                {
                    Assert.AreEqual("ValmeNia.ModelVirtualCasting.Fake.UserRoleRepository", Result.ToString());
                }
                else if (Configuration.RepositoryAssemblyName.Equals("ValmeNia.ModelVirtualCasting.EntityFramework"))
                {
                    Assert.AreEqual("ValmeNia.ModelVirtualCasting.EntityFramework.UserRoleRepository", Result.ToString());
                }
            }
            else
            {
                // With the non-interface-based factory, user roles still expect the concrete class
                // name, chosen by the configured assembly.
                if (Configuration.RepositoryAssemblyName.Equals("ValmeNia.ModelVirtualCasting.Fake"))
                {
                    Assert.AreEqual("ValmeNia.ModelVirtualCasting.Fake.UserRoleRepository", Result.ToString());
                }
                else if (Configuration.RepositoryAssemblyName.Equals("ValmeNia.ModelVirtualCasting.EntityFramework"))
                {
                    Assert.AreEqual("ValmeNia.ModelVirtualCasting.EntityFramework.UserRoleRepository", Result.ToString());
                }
            }
        }

        /// <summary>
        ///A test for UserRoleRepository
        ///</summary>
        [TestMethod()]
        public void MultiInstanceUserRoleRepositoryTest()
        {
            // Two reads of UserRoles, the last area covered here.
            IUserRoleRepository Result1 = ApplicationContext.Current.UserRoles;
            IUserRoleRepository Result2 = ApplicationContext.Current.UserRoles;
            // Requires two distinct UserRoles instances.
            Assert.AreNotSame(Result1, Result2);
        }

        #endregion

        #endregion

        #region Class Initializers

        /// <summary>
        ///Use ClassInitialize to run code before running the first test in the class
        ///</summary>
        [ClassInitialize()]
        public static void Initialize(TestContext testContext)
        { }

        /// <summary>
        ///Use ClassCleanup to run code after all tests in a class have run
        ///</summary>
        [ClassCleanup()]
        public static void Cleanup()
        { }

        #endregion

        #region Instance Initializers

        /// <summary>
        ///Use TestInitialize to run code before running each test 
        ///</summary>
        [TestInitialize()]
        public void TestInitialize()
        { }

        /// <summary>
        ///Use TestCleanup to run code after each test has run
        ///</summary>
        [TestCleanup()]
        public void TestCleanup()
        { }

        #endregion

        #region Instance Fields

        /// <summary>
        /// Backing field for the TestContext property. It holds whatever the framework assigns and
        /// is not read anywhere else in this class.
        /// </summary>
        private TestContext _testContextInstance;

        #endregion

    }
}
