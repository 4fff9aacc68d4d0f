using System;
using System.Linq;
using log4net;
using log4net.Appender;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using ValmeNia.ModelVirtualCasting.Common;

namespace ValmeNia.ModelVirtualCasting.Test
{
    /// <summary>
    /// The Fake repositories' data and the cache path, through ApplicationContext as configured in App.config
    /// (Fake assembly, InterceptionBased).
    /// </summary>
    [TestClass]
    public class RepositoryJobsTest
    {
        [TestMethod]
        public void FakeRepositories_GiveTheirSampleData()
        {
            Assert.AreEqual("Regno Unito", ApplicationContext.Current.Countries.GetByID(3).CountryName);

            var models = ApplicationContext.Current.Models.GetRandomModels(4).ToList();
            Assert.AreEqual(4, models.Count);
            Assert.AreEqual(DateTime.Today.Year - 1985, models.Single(m => m.NickName == "Patricia").Age);

            var news = ApplicationContext.Current.News.GetLastNewsDTO(3);
            CollectionAssert.AreEqual(new[] { 10, 9, 8 }, news.Select(n => n.NewsID).ToArray());
        }

        [TestMethod]
        public void CachedNewsCalls_AreAnsweredFromTheCache_PerArguments()
        {
            Assert.AreEqual(RepositoryFactoryType.InterceptionBased, ApplicationContext.Current.RepositoryFactoryType);

            var first = ApplicationContext.Current.News.GetLastNewsDTO(2);
            var again = ApplicationContext.Current.News.GetLastNewsDTO(2);
            var other = ApplicationContext.Current.News.GetLastNewsDTO(4);

            // two fresh repositories: only the cache can hand back the same list
            Assert.AreSame(first, again);
            Assert.AreNotSame(first, other);
            Assert.AreEqual(4, other.Count);
            // a method with another key is not answered with the list cached for the same argument
            Assert.AreEqual(2, ApplicationContext.Current.News.GetByID(2).NewsID);
        }

        [TestMethod]
        public void ExceptionLogWriter_WritesToTheExceptionLogLogger()
        {
            Assert.IsTrue(ExceptionLogWriter.ExceptionLogEnabled);
            var appender = LogManager.GetRepository().GetAppenders().OfType<MemoryAppender>().Single();

            ExceptionLogWriter.Write("RepositoryJobsTest", new InvalidOperationException("broken"));

            var logged = appender.GetEvents().Single(e => e.RenderedMessage == "RepositoryJobsTest");
            Assert.AreEqual("ExceptionLog", logged.LoggerName);
            Assert.IsInstanceOfType(logged.ExceptionObject, typeof(InvalidOperationException));
        }
    }
}
