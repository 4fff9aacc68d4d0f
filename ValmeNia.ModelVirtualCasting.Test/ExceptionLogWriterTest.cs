using System;
using System.Security;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using log4net;

namespace ValmeNia.ModelVirtualCasting.Test
{
    /// <summary>
    /// Classe per test di unit su ExceptionLogWriter
    /// </summary>
    [TestClass]
    public class ExceptionLogWriterTest
    {
        private TestContext testContextInstance;

        /// <summary>
        ///Gets or sets the test context which provides
        ///information about and functionality for the current test run.
        ///</summary>
        public TestContext TestContext
        {
            get
            {
                return testContextInstance;
            }
            set
            {
                testContextInstance = value;
            }
        }

        #region Additional test attributes
        //
        // You can use the following additional attributes as you write your tests:
        //
        // Use ClassInitialize to run code before running the first test in the class
        [ClassInitialize()]
        public static void Initialize(TestContext testContext)
        {
            string method = "ExceptionLogWriterTest.Initialize";
            Exception exception = new Exception("This is a test!");
            // Writing one exception before any test runs makes the logger get used and set up at
            // least once, so the property tests below see an active logger.
            ExceptionLogWriter.Write(method, exception);
        }

        // Use ClassCleanup to run code after all tests in a class have run
        [ClassCleanup()]
        public static void Cleanup()
        {
        }

        // Use TestInitialize to run code before running each test
        [TestInitialize()]
        public void TestInitialize()
        {
        }

        // Use TestCleanup to run code after each test has run
        [TestCleanup()]
        public void TestCleanup()
        {
        }
        #endregion


        /// <summary>
        /// This test verifies ExceptionLogEnabled property. 
        /// unità di test
        /// </summary> 
        [TestMethod()]
        public void ExceptionLogEnabledTest()
        {
            bool actual = ExceptionLogWriter.ExceptionLogEnabled;
            // This only passes if the test configuration turns exception logging on; if logging is
            // turned off in configuration, the test fails.
            Assert.IsTrue(actual);
        }

        /// <summary>
        /// This test verifies ExceptionLogger property. 
        /// unità di test
        /// </summary> 
        [TestMethod()]
        public void ExceptionLoggerTest()
        {
            ILog actual = ExceptionLogWriter.ExceptionLogger;
            Assert.IsNotNull(actual);
            // The logger name must be exactly ExceptionLog, because the log4net configuration
            // matches loggers by name when it sends output to appenders.
            Assert.AreEqual<string>("ExceptionLog", actual.Logger.Name);
        }
    }
}
