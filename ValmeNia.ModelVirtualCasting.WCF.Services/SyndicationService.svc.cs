/*
 * Builds a news feed from every stored news item, ordered newest first, with each item linking to
 * a URL made from its ID. It then returns the feed as RSS 2.0 or Atom 1.0, depending on the type
 * path segment.
 */
using System;
using System.Linq;
using ValmeNia.ModelVirtualCasting.WCF.Contracts;
using System.ServiceModel.Web;
using System.ServiceModel.Syndication;
using ValmeNia.ModelVirtualCasting.ObjectModel;
using System.ServiceModel.Activation;
namespace ValmeNia.ModelVirtualCasting.WCF.Services
{
  [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
  public class SyndicationService : ISyndicationService
  {
    [WebGet(UriTemplate = "News/{type}")]
    public SyndicationFeedFormatter News(string type)
    {
      SyndicationFeed feed = new SyndicationFeed("Model Virtual Casting News",
        "Ultime notizie",
        new Uri("http://www.modelcasting.example"));
      feed.Description = new TextSyndicationContent("Ultime notizie dal mondo della moda");
      feed.Authors.Add(new SyndicationPerson("info@modelcasting.example"));
      feed.Items = ApplicationContext.Current.News.GetAll().ToArray().OrderByDescending(e => e.NewsDate).Select(e => new SyndicationItem(e.NewsTitle,
        e.NewsText, new Uri(string.Format("http://www.modelcasting.example/News/{0}", e.NewsID))));
      // The match is case-sensitive: only exactly "RSS20" gives RSS. Any other value, such as
      // "rss20" or "Atom", falls through to Atom.
      if (type == "RSS20")
        return new Rss20FeedFormatter(feed);
      return new Atom10FeedFormatter(feed);
    }
  }
}
