/*
 * Carries the GetAllModels result as a required Models array. ExtensionData stores members this
 * contract does not know so they survive a round trip.
 */
using System.Runtime.Serialization;

namespace ValmeNia.ModelVirtualCasting.WCF.Contracts
{
    [DataContract(Namespace = "http://schemas.valmenia.example/ModelVirtualCasting/Services/GetAllModelsResponse")]
    public class GetAllModelsResponse : IExtensibleDataObject
    {
        [DataMember(Name = "Models", IsRequired = true, Order = 0)]
        public Model[] Models { get; set; }

        public ExtensionDataObject ExtensionData { get; set; }
    }
}
