/*
 * Defines the Multimedia data contract with a required ID and FileName, and the Image and Video
 * subclasses, which add no members of their own.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Data.Services.Common;

namespace ValmeNia.ModelVirtualCasting.WCF.Contracts
{
    [DataContract(Namespace = "http://schemas.valmenia.example/ModelVirtualCasting/Services/Multimedia")]
    [DataServiceKey("ID")]
    [KnownType(typeof(Image))]
    [KnownType(typeof(Video))]
    public class Multimedia : IExtensibleDataObject
    {
		[DataMember(Name = "ID", Order = 0, IsRequired = true)]
        public int ID { get; set; }

        [DataMember(Name = "FileName", Order = 0, IsRequired = true)]
        public string FileName { get; set; }

        public ExtensionDataObject ExtensionData { get; set; }
    }

	[DataContract(Namespace = "http://schemas.valmenia.example/ModelVirtualCasting/Services/Image")]
	public class Image : Multimedia
	{

	}

	[DataContract(Namespace = "http://schemas.valmenia.example/ModelVirtualCasting/Services/Video")]
	public class Video : Multimedia
	{
		
	}
}
