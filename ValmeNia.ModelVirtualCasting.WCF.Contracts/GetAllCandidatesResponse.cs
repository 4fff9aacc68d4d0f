/*
 * Carries the GetAllCandidates result as a required Models array. ExtensionData holds members this
 * contract does not recognise so they are kept for a round trip.
 */
using System.Runtime.Serialization;

namespace ValmeNia.ModelVirtualCasting.WCF.Contracts
{
    [DataContract(Namespace = "http://schemas.valmenia.example/ModelVirtualCasting/Services/GetAllCandidatesResponse")]
    public class GetAllCandidatesResponse : IExtensibleDataObject
    {
        [DataMember(Name = "Models", IsRequired = true, Order = 0)]
        public Model[] Models { get; set; }

        public ExtensionDataObject ExtensionData { get; set; }
    }
}
