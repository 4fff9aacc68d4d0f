/*
 * Runs end-to-end checks against the running site over HTTP. The class initializer starts the site
 * with site.sh and class cleanup stops it, so all tests in the class share one site and its seeded
 * data. Send makes one request and returns the body as text; GetResponse throws WebException on an
 * error status, and StatusOf turns that into a status code. The tests cover the JSON web API, the
 * RSS and Atom feeds, OData, the served pictures and videos, SOAP both as hand-built XML and
 * through the desktop client proxy, and the chunked upload page.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace ValmeNia.ModelVirtualCasting.Web.Tests.Services
{
    /// <summary>
    /// The site's services and pictures as the site serves them: site.sh starts it (nginx and the
    /// FastCGI server on 127.0.0.1) on its SQLite database, so these run on x86_64 only.
    /// </summary>
    [TestClass]
    [TestCategory("SQLite")]
    public class SiteServicesTest
    {
        /// <summary>
        /// Base address that every request path is appended to, which is why the paths given to
        /// Send have no leading slash.
        /// </summary>
        const string Site = "http://127.0.0.1:39956/";
        /// <summary>
        /// Four directory levels up from the AppDomain's base directory; site.sh and the web
        /// project's Images folder are looked up from here.
        /// </summary>
        static readonly string top = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", ".."));

        /// <summary>
        /// Runs site.sh with one argument through bash and waits for it to finish. A non-zero exit
        /// fails the class setup or cleanup.
        /// </summary>
        static void SiteScript(string command)
        {
            using (var process = Process.Start(new ProcessStartInfo("bash", Path.Combine(top, "site.sh") + " " + command) { UseShellExecute = false }))
            {
                process.WaitForExit();
                Assert.AreEqual(0, process.ExitCode, "site.sh " + command);
            }
        }

        [ClassInitialize]
        public static void StartSite(TestContext context)
        {
            SiteScript("start");
        }

        [ClassCleanup]
        public static void StopSite()
        {
            SiteScript("stop");
        }

        /// <summary>
        /// Makes one request and returns the whole response body. The content type is set only when
        /// a body is given, so a GET sends neither.
        /// </summary>
        static string Send(string method, string path, string contentType = null, string body = null, string soapAction = null)
        {
            var request = (HttpWebRequest)WebRequest.Create(Site + path);
            request.Method = method;
            // Only the SOAP test passes a SOAPAction, and the value is sent as given, including
            // the quotes the caller adds.
            if (soapAction != null)
                request.Headers.Add("SOAPAction", soapAction);
            if (body != null)
            {
                request.ContentType = contentType;
                byte[] bytes = Encoding.UTF8.GetBytes(body);
                using (Stream stream = request.GetRequestStream())
                    stream.Write(bytes, 0, bytes.Length);
            }
            // GetResponse throws WebException on an error status, so a test that expects an error
            // goes through StatusOf instead.
            using (var response = (HttpWebResponse)request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream()))
                return reader.ReadToEnd();
        }

        /// <summary>
        /// Maps a request to its HTTP status: OK when Send succeeds, otherwise the status of the
        /// error response. A WebException with no response, such as a refused connection, is not
        /// caught and fails the test.
        /// </summary>
        static HttpStatusCode StatusOf(string method, string path)
        {
            try
            {
                // A request other than GET gets a minimal Atom entry as its body, so a POST to an
                // OData set is a real write attempt.
                Send(method, path, "application/atom+xml", method == "GET" ? null : "<entry/>");
                // Any answer that does not throw is reported as OK, even when its actual success
                // code differs.
                return HttpStatusCode.OK;
            }
            catch (WebException e) when (e.Response != null)
            {
                return ((HttpWebResponse)e.Response).StatusCode;
            }
        }

        [TestMethod]
        public void WebApi_AnswersThePeopleAsJson()
        {
            // The expected answer is wrapped in a "d" object with the models list first, and each
            // model's fields appear in a fixed order.
            string models = Send("GET", "webAPI/GetAllModels");
            StringAssert.Contains(models, "\"FirstName\":\"Patricia\",\"HairColor\":\"Biondi\"");
            // "__type" marks the serialized derived type, which shows that media come out as Video
            // entries.
            StringAssert.Contains(models, "\"__type\":\"Video:");
            StringAssert.StartsWith(models, "{\"d\":{\"Models\":[");

            // The candidates method is called with POST and an empty JSON object as its body.
            string candidates = Send("POST", "webAPI/GetAllCandidates", "application/json", "{}");
            StringAssert.Contains(candidates, "\"EyeColor\":\"Castani\",\"FirstName\":\"Luca\"");
            StringAssert.Contains(candidates, "\"ResidenceCity\":\"Milano\"");
        }

        [TestMethod]
        public void Feed_AnswersRssAndAtom_NewestFirst()
        {
            var rss = XDocument.Parse(Send("GET", "feed/News/RSS20"));
            var titles = rss.Descendants("item").Select(i => (string)i.Element("title")).ToList();
            // Checking the second of the four titles also checks the newest-first order.
            Assert.AreEqual("Servizio fotografico a Parigi", titles[1]);
            Assert.AreEqual(4, titles.Count);

            XNamespace atom = "http://www.w3.org/2005/Atom";
            var feed = XDocument.Parse(Send("GET", "feed/News/Atom"));
            // The Atom entries must carry the same titles, in the same order, as the RSS items.
            CollectionAssert.AreEqual(titles, feed.Descendants(atom + "entry").Select(e => (string)e.Element(atom + "title")).ToList());
        }

        [TestMethod]
        public void OData_ServesTheModelsAndCandidates()
        {
            XNamespace app = "http://www.w3.org/2007/app", atom = "http://www.w3.org/2005/Atom";
            XNamespace data = "http://schemas.microsoft.com/ado/2007/08/dataservices";
            var service = XDocument.Parse(Send("GET", "odata/"));
            // The service document must list exactly these two sets, in this order.
            CollectionAssert.AreEqual(new[] { "Models", "Candidates" }, service.Descendants(app + "collection").Select(c => (string)c.Attribute("href")).ToList());

            CollectionAssert.Contains(XDocument.Parse(Send("GET", "odata/Models")).Descendants(data + "FirstName").Select(e => e.Value).ToList(), "Claire");
            CollectionAssert.Contains(XDocument.Parse(Send("GET", "odata/Candidates")).Descendants(data + "LastName").Select(e => e.Value).ToList(), "Bianchi");

            XElement patricia = XDocument.Parse(Send("GET", "odata/Models(4)")).Root;
            // An entry's id is the absolute address of that entity.
            Assert.AreEqual(Site + "odata/Models(4)", (string)patricia.Element(atom + "id"));
            Assert.AreEqual("Azzurri", (string)patricia.Descendants(data + "EyeColor").Single());
            // The entry carries no Multimedia property at all.
            Assert.IsFalse(patricia.Descendants(data + "Multimedia").Any());
        }

        [TestMethod]
        public void OData_UnknownKeyOrSet_Answers404_WriteWithoutRule_Answers403()
        {
            Assert.AreEqual(HttpStatusCode.NotFound, StatusOf("GET", "odata/Models(999)"));
            Assert.AreEqual(HttpStatusCode.NotFound, StatusOf("GET", "odata/People"));
            Assert.AreEqual(HttpStatusCode.Forbidden, StatusOf("POST", "odata/Models"));
        }

        [TestMethod]
        public void HomePage_PicturesAndDefaultThumbnailAreServed()
        {
            // The home page shows all five seeded models; Marco has no picture.
            var thumbnails = System.Text.RegularExpressions.Regex.Matches(Send("GET", ""), "<img src=\"/(Images/thumbs/[^\"]+)\"")
                .Cast<System.Text.RegularExpressions.Match>().Select(m => m.Groups[1].Value).ToList();
            CollectionAssert.Contains(thumbnails, "Images/thumbs/default.png");
            // Every thumbnail address in the page, the default one included, must itself answer
            // OK.
            foreach (string thumbnail in thumbnails)
                Assert.AreEqual(HttpStatusCode.OK, StatusOf("GET", thumbnail), thumbnail);
        }

        [TestMethod]
        public void ProfileVideoPage_VideoIsServed()
        {
            // If no video tag matches, Groups[1].Value is an empty string, so the equality check
            // below fails rather than throwing.
            string video = System.Text.RegularExpressions.Regex.Match(Send("GET", "Profile/Lucky/Media/3"), "<video src=\"/(Images/videos/[^\"]+)\"").Groups[1].Value;
            Assert.AreEqual("Images/videos/qwerty.avi", video);
            Assert.AreEqual(HttpStatusCode.OK, StatusOf("GET", video));
        }

        [TestMethod]
        public void Soap_GetAllModels_AnswersTheModels()
        {
            // Namespace of the service contract. The SOAPAction header below is this namespace
            // plus "/GetAllModels", in quotes.
            const string service = "http://schemas.valmenia.example/ModelVirtualCasting/Services/ModelsManager";
            string envelope = "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><GetAllModels xmlns=\"" +
                service + "\"><request/></GetAllModels></s:Body></s:Envelope>";
            var answer = XDocument.Parse(Send("POST", "ModelsManager.svc", "text/xml; charset=utf-8", envelope, "\"" + service + "/GetAllModels\""));
            XNamespace model = "http://schemas.valmenia.example/ModelVirtualCasting/Services/Model";
            // The model fields in the answer use a data-contract namespace separate from the
            // service's.
            CollectionAssert.Contains(answer.Descendants(model + "FirstName").Select(e => e.Value).ToList(), "Claire");
        }

        [TestMethod]
        public void DesktopProxy_GetsTheModelsAndCandidates()
        {
            // Uses the desktop app's generated client with a basic HTTP binding, so the same SOAP
            // endpoint is checked through WCF rather than through hand-built XML.
            var client = new WPF.ViewModels.Proxy.ModelsManagerClient(new System.ServiceModel.BasicHttpBinding(),
                new System.ServiceModel.EndpointAddress(Site + "ModelsManager.svc"));

            var patricia = client.GetAllModels(new WPF.ViewModels.Proxy.GetAllModelsRequest()).Models.Single(m => m.FirstName == "Patricia");
            Assert.AreEqual("Azzurri", patricia.EyeColor);
            // Media come back typed, so the Video subclass survives the round trip.
            Assert.IsTrue(patricia.Multimedia.Any(m => m is WPF.ViewModels.Proxy.Video && m.FileName == "patricia.avi"));
            CollectionAssert.Contains(client.GetAllCandidates(new WPF.ViewModels.Proxy.GetAllCandidatesRequest()).Models.Select(m => m.LastName).ToList(), "Bianchi");
        }

        [TestMethod]
        public void Upload_JoinsTheChunks_OrAnswersError()
        {
            // The upload lands in the web project's Images folder. Deleting it first stops a file
            // left by an earlier run from passing the test.
            string file = Path.Combine(top, "ValmeNia.ModelVirtualCasting.Web", "Images", "upload-test.jpg");
            File.Delete(file);
            // The two chunks are numbered from 1 with current and total, and sent in order; the
            // stored file must hold them joined.
            Send("POST", "UploadImage.aspx?current=1&total=2&filename=upload-test.jpg", "application/octet-stream", "first-");
            Send("POST", "UploadImage.aspx?current=2&total=2&filename=upload-test.jpg", "application/octet-stream", "second");
            Assert.AreEqual("first-second", File.ReadAllText(file));
            File.Delete(file);

            // A GET without the query parameters answers the text "error".
            Assert.AreEqual("error", Send("GET", "UploadImage.aspx"));
            // only pictures are stored
            Assert.AreEqual("error", Send("POST", "UploadImage.aspx?current=1&total=1&filename=upload-test.txt", "application/octet-stream", "notes"));
            // The refused text upload leaves no file behind.
            Assert.IsFalse(File.Exists(Path.ChangeExtension(file, ".txt")));
        }
    }
}
