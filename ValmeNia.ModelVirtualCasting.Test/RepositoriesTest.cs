/*
 * Checks that the fake repositories, resolved through ApplicationContext, return their sample
 * data, and that calls marked with CacheThis are answered from a cache keyed by method and
 * arguments. The first two tests go through the configured repositories; the third builds its own
 * interception proxy over a counting target, so the cache's effect shows in the Calls field. The
 * last test needs exactly one MemoryAppender to be configured.
 */
using System;
using System.Linq;
using log4net;
using log4net.Appender;
using Microsoft.Practices.Unity.InterceptionExtension;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Unity;
using ValmeNia.ModelVirtualCasting.Cache.Repositories;
using ValmeNia.ModelVirtualCasting.Common;

namespace ValmeNia.ModelVirtualCasting.Test
{
    /// <summary>
    /// The Fake repositories' data and the cache path, through ApplicationContext as configured in App.config
    /// (Fake assembly, InterceptionBased).
    /// </summary>
    [TestClass]
    public class RepositoriesTest
    {
        [TestMethod]
        public void FakeRepositories_GiveTheirSampleData()
        {
            Assert.AreEqual("Regno Unito", ApplicationContext.Current.Countries.GetByID(3).CountryName);

            var models = ApplicationContext.Current.Models.GetRandomModels(4).ToList();
            Assert.AreEqual(4, models.Count);
            // Age subtracts years only, so Patricia's age is this year minus 1985, whatever the
            // day.
            Assert.AreEqual(DateTime.Today.Year - 1985, models.Single(m => m.NickName == "Patricia").Age);
            Assert.AreEqual("Gizmo", ApplicationContext.Current.Candidates.GetByID(2).NickName);

            var news = ApplicationContext.Current.News.GetLastNewsDTO(3);
            // News item i+1 is dated i+1 May, so newest first and Take(3) gives IDs 10, 9, 8.
            CollectionAssert.AreEqual(new[] { 10, 9, 8 }, news.Select(n => n.NewsID).ToArray());
        }

        [TestMethod]
        public void CachedNewsCalls_AreAnsweredFromTheCache_PerArguments()
        {
            // The cache assertions below depend on repositories being wrapped by the interception
            // factory.
            Assert.AreEqual(RepositoryFactoryType.InterceptionBased, ApplicationContext.Current.RepositoryFactoryType);

            var first = ApplicationContext.Current.News.GetLastNewsDTO(2);
            var again = ApplicationContext.Current.News.GetLastNewsDTO(2);
            // A different argument forms a different key, so a new list of four comes back.
            var other = ApplicationContext.Current.News.GetLastNewsDTO(4);

            // two fresh repositories: only the cache can hand back the same list
            Assert.AreSame(first, again);
            Assert.AreNotSame(first, other);
            Assert.AreEqual(4, other.Count);
            // a method with another key is not answered with the list cached for the same argument
            Assert.AreEqual(2, ApplicationContext.Current.News.GetByID(2).NewsID);
        }

        public interface ICachedCalls
        {
            string Forever(int value);
            string Nothing(int value);
            string Pair(int first, int second);
        }

        public class CachedCalls : ICachedCalls
        {
            public int Calls;
            [CacheThis("Forever")] public string Forever(int value) { Calls++; return "forever" + value; }
            [CacheThis("Nothing", 300)] public string Nothing(int value) { Calls++; return null; }
            [CacheThis("Pair", 300)] public string Pair(int first, int second) { return first + "," + second; }
        }

        [TestMethod]
        public void CachedCalls_WithoutTimeout_WithNullResult_AndPerArgumentList()
        {
            var target = new CachedCalls();
            // ThroughProxy needs the interface; the proxy applies CacheThis while target counts
            // the real runs.
            var calls = Intercept.ThroughProxy<ICachedCalls>(target, new UnityContainer());

            // no timeout given: kept with no expiry
            Assert.AreEqual("forever1", calls.Forever(1));
            Assert.AreEqual("forever1", calls.Forever(1));
            Assert.AreEqual(1, target.Calls);
            // a null result is not cached, so the method runs again
            Assert.IsNull(calls.Nothing(1));
            Assert.IsNull(calls.Nothing(1));
            // Three runs: Forever once, then Nothing twice because its null result was not stored.
            Assert.AreEqual(3, target.Calls);
            // each argument keeps its place in the key: (13, 0) and (0, 1) are two entries
            Assert.AreEqual("13,0", calls.Pair(13, 0));
            // Pair never touches Calls, so only the distinct results show that the keys differ.
            Assert.AreEqual("0,1", calls.Pair(0, 1));
        }

        [TestMethod]
        public void ExceptionLogWriter_WritesToTheExceptionLogLogger()
        {
            Assert.IsTrue(ExceptionLogWriter.ExceptionLogEnabled);
            // Single throws unless exactly one MemoryAppender is configured.
            var appender = LogManager.GetRepository().GetAppenders().OfType<MemoryAppender>().Single();

            ExceptionLogWriter.Write("RepositoriesTest", new InvalidOperationException("broken"));

            // Filtering by message picks this test's event among any others the appender holds.
            var logged = appender.GetEvents().Single(e => e.RenderedMessage == "RepositoriesTest");
            Assert.AreEqual("ExceptionLog", logged.LoggerName);
            Assert.IsInstanceOfType(logged.ExceptionObject, typeof(InvalidOperationException));
        }
    }
}
