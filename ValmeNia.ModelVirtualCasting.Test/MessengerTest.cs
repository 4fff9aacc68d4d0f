using System;
using System.Security;
using System.Reflection;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System.Net.Mail;
using ValmeNia.ModelVirtualCasting.Messaging;

namespace ValmeNia.ModelVirtualCasting.Test
{
    /// <summary>
    /// Unit test su Messenger
    /// </summary>
    [TestClass]
    public class MessengerTest
    {
        private TestContext _testContextInstance;
        /// <summary>
        ///Gets or sets the test context which provides
        ///information about and functionality for the current test run.
        ///</summary>
        public TestContext TestContext
        {
            get
            {
                return _testContextInstance;
            }
            set
            {
                _testContextInstance = value;
            }
        }

        #region Additional test attributes
        //
        // You can use the following additional attributes as you write your tests:
        //
        // Use ClassInitialize to run code before running the first test in the class
        [ClassInitialize]
        public static void Initialize(TestContext testContext)
        {
        }

        // Use ClassCleanup to run code after all tests in a class have run
        [ClassCleanup]
        public static void Cleanup()
        {
        }

        // Use TestInitialize to run code before running each test
        [TestInitialize]
        public void TestInitialize()
        {
        }

        // Use TestCleanup to run code after each test has run
        [TestCleanup]
        public void TestCleanup()
        {
        }
        #endregion

        /// <summary>
        /// Verifies Messenger(string EmailTo, string Subject, string Body) builds correctly an Email Message.
        /// </summary>
        [TestMethod]
        public void MessengerConstructorTest1()
        {
            // The same address, subject and body are reused in every test, so the literal values
            // in the asserts must stay in step with these locals.
            string EmailTo = @"test@test.com";
            string Subject = "TEST";
            string Body = "This is a test!";
            Messenger target = new Messenger(EmailTo, Subject, Body);
            // The three-argument constructor takes the sender from
            // Configuration.EmailMessageSender, so this assertion depends on the test
            // configuration supplying that value.
            Assert.AreEqual(Configuration.EmailMessageSender, target.Message.From);
            Assert.AreEqual(@"test@test.com", target.Message.To);
            Assert.AreEqual("TEST", target.Message.Subject);
            Assert.AreEqual("This is a test!", target.Message.Body);
        }

        /// <summary>
        /// Verifies Messenger(string EmailFrom, string EmailTo, string Subject, string Body) builds correctly an Email Message.
        /// </summary>
        [TestMethod]
        public void MessengerConstructorTest2()
        {
            string EmailFrom = "noreply@test.com";
            string EmailTo = @"test@test.com";
            string Subject = "TEST";
            string Body = "This is a test!";
            Messenger target = new Messenger(EmailFrom, EmailTo, Subject, Body);
            Assert.AreEqual(@"noreply@test.com", target.Message.From);
            Assert.AreEqual(@"test@test.com", target.Message.To);
            Assert.AreEqual("TEST", target.Message.Subject);
            Assert.AreEqual("This is a test!", target.Message.Body);
        }

        /// <summary>
        /// Verifies Messenger(Email Message) builds correctly an Email Message.
        /// </summary>
        [TestMethod]
        public void MessengerConstructorTest3()
        {
            string EmailFrom = "noreply@test.com";
            string EmailTo = @"test@test.com";
            string Subject = "TEST";
            string Body = "This is a test!";
            // The message is built first and then handed to Messenger, so the asserts check that
            // the constructor keeps each field unchanged.
            EmailMessage message = new EmailMessage { From = EmailFrom, To = EmailTo, Subject = Subject, Body = Body };
            Messenger target = new Messenger(message);
            Assert.AreEqual(@"noreply@test.com", target.Message.From);
            Assert.AreEqual(@"test@test.com", target.Message.To);
            Assert.AreEqual("TEST", target.Message.Subject);
            Assert.AreEqual("This is a test!", target.Message.Body);
        }

        /// <summary>
        /// Sends a test email; any failure must be an SmtpException.
        /// </summary>
        [TestMethod]
        public void SendEmailMessageTest()
        {
            string EmailFrom = "noreply@test.com";
            string EmailTo = @"test@test.com";
            string Subject = "TEST";
            string Body = "This is a test!";
            Messenger target = new Messenger(EmailFrom, EmailTo, Subject, Body);
            
            try
            {
                // The call may succeed or fail depending on whether a mail server is reachable, so
                // the test passes either way as long as any failure is an SmtpException.
                target.SendEmailMessage(true);
            } catch (Exception e) {
                // Any other exception type, such as a configuration or argument error, fails the
                // test here; an assertion failure raised inside the try would also be caught and
                // checked against SmtpException.
                Assert.IsInstanceOfType(e, typeof (SmtpException));
            }
        }

        /// <summary>
        /// Verifies ToString() Method return the Email subject or string.Empty if Message is null.
        /// </summary>
        [TestMethod]
        public void ToStringTest()
        {
            string EmailFrom = "noreply@test.com";
            string EmailTo = @"test@test.com";
            string Subject = "TEST";
            string Body = "This is a test!";
            Messenger target = new Messenger(EmailFrom, EmailTo, Subject, Body);
            
            // il metodo restituisce il subject
            string actual = target.ToString();
            // With a message present, ToString returns only the subject, not the sender, recipient
            // or body.
            Assert.AreEqual(Subject, actual);
            
            // il metodo restituisce string.Empty
            target.Message = null;
            actual = target.ToString();
            Assert.AreEqual(string.Empty, actual);
        }

        /// <summary>
        /// Verifies Message set and get accessors.
        /// </summary>
        [TestMethod]
        public void MessageTest()
        {
            string EmailFrom = "noreply@test.com";
            string EmailTo = @"test@test.com";
            string Subject = "TEST";
            string Body = "This is a test!";
            // The Messenger starts with an empty EmailMessage so that the values read back below
            // can only come from the setter.
            Messenger target = new Messenger(new EmailMessage());
            EmailMessage value = new EmailMessage { From = EmailFrom, To = EmailTo, Subject = Subject, Body = Body };
            EmailMessage actual = null;
            target.Message = value;
            actual = target.Message;
            // Fields are compared one by one, so the test passes whether the setter stores the
            // same instance or a copy.
            Assert.AreEqual(value.From, actual.From);
            Assert.AreEqual(value.To, actual.To);
            Assert.AreEqual(value.Subject, actual.Subject);
            Assert.AreEqual(value.Body, actual.Body);
        }

    }
}
