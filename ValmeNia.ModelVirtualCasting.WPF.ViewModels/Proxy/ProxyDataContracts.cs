/*
 * Client-side data contracts for the ModelsManager service's GetAllModels and GetAllCandidates
 * calls. Each contract's Name and Namespace must match the service's for DataContractSerializer to
 * map the messages. Every property setter stores the value and raises PropertyChanged, so the
 * objects can be bound directly. The shared base implements IExtensibleDataObject, so members the
 * client does not know about are kept in ExtensionData and not dropped.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace ValmeNia.ModelVirtualCasting.WPF.ViewModels.Proxy
{
    /// <summary>
    /// The data contracts of the site's ModelsManager service, as the client sees them; this base
    /// adds no member to them.
    /// </summary>
    [DataContract]
    public abstract class ProxyDataContract : IExtensibleDataObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Filled by DataContractSerializer with any received members that this class does not
        /// declare.
        /// </summary>
        private ExtensionDataObject extensionDataField;

        public ExtensionDataObject ExtensionData
        {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // The handler is copied to a local first, so a subscriber removed on another thread
            // between the null check and the call cannot make the call hit null.
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// The request carries no members; the service tells the calls apart by their contract.
    /// </summary>
    [DataContract(Name = "GetAllModelsRequest", Namespace = "http://schemas.valmenia.example/ModelVirtualCasting/Services/GetAllModelsRequest")]
    public class GetAllModelsRequest : ProxyDataContract
    {
    }

    [DataContract(Name = "GetAllCandidatesRequest", Namespace = "http://schemas.valmenia.example/ModelVirtualCasting/Services/GetAllCandidatesRequest")]
    public class GetAllCandidatesRequest : ProxyDataContract
    {
    }

    /// <summary>
    /// IsRequired makes deserialization fail when the response lacks Models. The candidates
    /// response below has the same shape under its own contract name and namespace.
    /// </summary>
    [DataContract(Name = "GetAllModelsResponse", Namespace = "http://schemas.valmenia.example/ModelVirtualCasting/Services/GetAllModelsResponse")]
    public class GetAllModelsResponse : ProxyDataContract
    {
        private Model[] ModelsField;

        [DataMember(IsRequired = true)]
        public Model[] Models
        {
            get { return this.ModelsField; }
            set { this.ModelsField = value; this.RaisePropertyChanged("Models"); }
        }
    }

    [DataContract(Name = "GetAllCandidatesResponse", Namespace = "http://schemas.valmenia.example/ModelVirtualCasting/Services/GetAllCandidatesResponse")]
    public class GetAllCandidatesResponse : ProxyDataContract
    {
        private Model[] ModelsField;

        [DataMember(IsRequired = true)]
        public Model[] Models
        {
            get { return this.ModelsField; }
            set { this.ModelsField = value; this.RaisePropertyChanged("Models"); }
        }
    }

    /// <summary>
    /// The service's model shape, distinct from ObjectModel.Model. Every string member is required,
    /// while Multimedia may be missing and then stays null.
    /// </summary>
    [DataContract(Name = "Model", Namespace = "http://schemas.valmenia.example/ModelVirtualCasting/Services/Model")]
    public class Model : ProxyDataContract
    {
        private string EyeColorField;
        private string FirstNameField;
        private string HairColorField;
        private string LastNameField;
        private Multimedia[] MultimediaField;
        private string ResidenceCityField;

        [DataMember(IsRequired = true)]
        public string EyeColor { get { return this.EyeColorField; } set { this.EyeColorField = value; this.RaisePropertyChanged("EyeColor"); } }

        [DataMember(IsRequired = true)]
        public string FirstName { get { return this.FirstNameField; } set { this.FirstNameField = value; this.RaisePropertyChanged("FirstName"); } }

        [DataMember(IsRequired = true)]
        public string HairColor { get { return this.HairColorField; } set { this.HairColorField = value; this.RaisePropertyChanged("HairColor"); } }

        [DataMember(IsRequired = true)]
        public string LastName { get { return this.LastNameField; } set { this.LastNameField = value; this.RaisePropertyChanged("LastName"); } }

        [DataMember]
        public Multimedia[] Multimedia { get { return this.MultimediaField; } set { this.MultimediaField = value; this.RaisePropertyChanged("Multimedia"); } }

        [DataMember(IsRequired = true)]
        public string ResidenceCity { get { return this.ResidenceCityField; } set { this.ResidenceCityField = value; this.RaisePropertyChanged("ResidenceCity"); } }
    }

    /// <summary>
    /// The KnownType entries let an Image or a Video be sent or received in a Multimedia[] array
    /// and keep its concrete type.
    /// </summary>
    [DataContract(Name = "Multimedia", Namespace = "http://schemas.valmenia.example/ModelVirtualCasting/Services/Multimedia")]
    [KnownType(typeof(Image))]
    [KnownType(typeof(Video))]
    public class Multimedia : ProxyDataContract
    {
        private string FileNameField;

        [DataMember(IsRequired = true)]
        public string FileName { get { return this.FileNameField; } set { this.FileNameField = value; this.RaisePropertyChanged("FileName"); } }
    }

    [DataContract(Name = "Image", Namespace = "http://schemas.valmenia.example/ModelVirtualCasting/Services/Image")]
    public class Image : Multimedia
    {
    }

    [DataContract(Name = "Video", Namespace = "http://schemas.valmenia.example/ModelVirtualCasting/Services/Video")]
    public class Video : Multimedia
    {
    }
}
