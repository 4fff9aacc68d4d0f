/*
 * Defines the GetAllModels request, which has no data members. Its type converter turns any input
 * into a new instance; ExtensionData keeps unrecognised members.
 */
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;

namespace ValmeNia.ModelVirtualCasting.WCF.Contracts
{
    [TypeConverter(typeof(VoidConverter<GetAllModelsRequest>))]
    [DataContract(Namespace = "http://schemas.valmenia.example/ModelVirtualCasting/Services/GetAllModelsRequest")]
    public class GetAllModelsRequest : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }
}
