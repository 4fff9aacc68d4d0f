/*
 * Client-side multimedia entity holding four serialized values: an integer key, a file name, a
 * file MIME type and a one-character type code. Each setter for a string value compares the new
 * value with the stored one, raises a changing notification, validates the value against the
 * property's attributes, stores it, then raises a changed notification. The key setter validates
 * and notifies plainly instead, and the key is also what GetIdentity returns.
 */
namespace ValmeNia.ModelVirtualCasting.Web.RiaServices {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// 'Multimedia' entity class.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/ValmeNia.ModelVirtualCasting.Web.RiaServices")]
    public sealed class Multimedia : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private string _fileMimeType;

        private string _fileName;

        private int _multimediaID;

        private string _multimediaType;

        /// <summary>
        /// Initializes a new instance of the <see cref="Multimedia"/> class.
        /// </summary>
        public Multimedia() {
        }
        
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(25, MinimumLength=0)]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [DataMemberAttribute()]
        public string FileMimeType {
            get {
                return this._fileMimeType;
            }
            set {
                // String inequality compares contents, so assigning an equal string skips
                // validation and both notifications.
                if ((this._fileMimeType != value)) {
                    this.RaiseDataMemberChanging("FileMimeType");
                    // Validation comes after the changing notification and before the store,
                    // checking the value against the Required and 25-character limits above.
                    this.ValidateProperty("FileMimeType", value);
                    this._fileMimeType = value;
                    this.RaiseDataMemberChanged("FileMimeType");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50, MinimumLength=0)]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [DataMemberAttribute()]
        public string FileName {
            get {
                return this._fileName;
            }
            set {
                if ((this._fileName != value)) {
                    this.RaiseDataMemberChanging("FileName");
                    this.ValidateProperty("FileName", value);
                    this._fileName = value;
                    this.RaiseDataMemberChanged("FileName");
                }
            }
        }
        
        /// <summary>
        /// Marked as the key and not editable except for its first value; RoundtripOriginal keeps
        /// its original value for the round trip.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int MultimediaID {
            get {
                return this._multimediaID;
            }
            set {
                if ((this._multimediaID != value)) {
                    // Unlike the string setters, no data-member changing or changed events are
                    // raised here, only a plain property-changed notification after validation.
                    this.ValidateProperty("MultimediaID", value);
                    this._multimediaID = value;
                    this.RaisePropertyChanged("MultimediaID");
                }
            }
        }
        
        /// <summary>
        /// At most one character; Required still rejects null.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(1, MinimumLength=0)]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [DataMemberAttribute()]
        public string MultimediaType {
            get {
                return this._multimediaType;
            }
            set {
                if ((this._multimediaType != value)) {
                    this.RaiseDataMemberChanging("MultimediaType");
                    this.ValidateProperty("MultimediaType", value);
                    this._multimediaType = value;
                    this.RaiseDataMemberChanged("MultimediaType");
                }
            }
        }

        /// <summary>
        /// Computes a key that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>Key value.</returns>
        public override object GetIdentity() {
            // Returns the key boxed as object, so two instances whose MultimediaID is 7 yield
            // equal identities.
            return this._multimediaID;
        }
    }
}
