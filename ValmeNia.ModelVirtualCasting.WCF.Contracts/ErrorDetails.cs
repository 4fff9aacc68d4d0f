/*
 * Defines the fault payload: one required Message string, serialized as a data contract under its
 * own namespace.
 */
using System.Runtime.Serialization;

namespace ValmeNia.ModelVirtualCasting.WCF.Contracts
{
    [DataContract(Namespace = "http://schemas.valmenia.example/ModelVirtualCasting/Services/ErrorDetails")]
    public class ErrorDetails
    {
        [DataMember(Name = "Message", IsRequired = true, Order = 0)]
        public string Message { get; set; }
    }
}
