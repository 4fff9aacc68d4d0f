/*
 * Declares an empty Model subclass and the GetAllCandidates request, which has no data members.
 * Its only state is ExtensionData, which keeps unknown incoming members.
 */
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;

namespace ValmeNia.ModelVirtualCasting.WCF.Contracts
{
    public class ODataCandidate : Model
    {
    }

    /// <summary>
    /// VoidConverter accepts any source type and always yields an instance, so this memberless
    /// request can be produced from any input value.
    /// </summary>
    [TypeConverter(typeof(VoidConverter<GetAllCandidatesRequest>))]
    [DataContract(Namespace = "http://schemas.valmenia.example/ModelVirtualCasting/Services/GetAllCandidatesRequest")]
    public class GetAllCandidatesRequest : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }
}
