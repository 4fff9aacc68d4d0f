/*
 * Declares a service contract with a single operation that takes a string and returns an abstract
 * feed formatter.
 */
using System.ServiceModel.Syndication;
using System.ServiceModel;

namespace ValmeNia.ModelVirtualCasting.WCF.Contracts
{
    /// <summary>
    /// The known types let the abstract SyndicationFeedFormatter return value be serialized as an
    /// Atom 1.0 or RSS 2.0 formatter.
    /// </summary>
    [ServiceContract(Namespace = "http://schemas.valmenia.example/ModelVirtualCasting/Services/Syndication")]
    [ServiceKnownType(typeof(Atom10FeedFormatter))]
    [ServiceKnownType(typeof(Rss20FeedFormatter))]
    public interface ISyndicationService
    {
        [OperationContract]
        SyndicationFeedFormatter News(string type);
    }
}
