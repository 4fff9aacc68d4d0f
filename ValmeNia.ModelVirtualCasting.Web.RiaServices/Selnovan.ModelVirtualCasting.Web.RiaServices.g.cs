namespace ValmeNia.ModelVirtualCasting.Web.RiaServices
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'News' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/ValmeNia.ModelVirtualCasting.Web.RiaS" +
        "ervices")]
    public sealed class News : Entity
    {
        private bool _isPublished;
        private DateTime _newsDate;
        private int _newsID;
        private string _newsText;
        private string _newsTitle;
        private Nullable<DateTime> _publicationDate;
        
        /// <summary>
        /// Default constructor
        /// </summary>
        public News()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'IsPublished' value.
        /// </summary>
        [DataMemberAttribute()]
        public bool IsPublished
        {
            get
            {
                return this._isPublished;
            }
            set
            {
                if ((this._isPublished != value))
                {
                    this.RaiseDataMemberChanging("IsPublished");
                    this.ValidateProperty("IsPublished", value);
                    this._isPublished = value;
                    this.RaiseDataMemberChanged("IsPublished");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'NewsDate' value.
        /// </summary>
        [DataMemberAttribute()]
        public DateTime NewsDate
        {
            get
            {
                return this._newsDate;
            }
            set
            {
                if ((this._newsDate != value))
                {
                    this.RaiseDataMemberChanging("NewsDate");
                    this.ValidateProperty("NewsDate", value);
                    this._newsDate = value;
                    this.RaiseDataMemberChanged("NewsDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'NewsID' value.
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        public int NewsID
        {
            get
            {
                return this._newsID;
            }
            set
            {
                if ((this._newsID != value))
                {
                    this.ValidateProperty("NewsID", value);
                    this._newsID = value;
                    this.RaisePropertyChanged("NewsID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'NewsText' value.
        /// </summary>
        [DataMemberAttribute()]
        public string NewsText
        {
            get
            {
                return this._newsText;
            }
            set
            {
                if ((this._newsText != value))
                {
                    this.RaiseDataMemberChanging("NewsText");
                    this.ValidateProperty("NewsText", value);
                    this._newsText = value;
                    this.RaiseDataMemberChanged("NewsText");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'NewsTitle' value.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [StringLengthAttribute(100)]
        public string NewsTitle
        {
            get
            {
                return this._newsTitle;
            }
            set
            {
                if ((this._newsTitle != value))
                {
                    this.RaiseDataMemberChanging("NewsTitle");
                    this.ValidateProperty("NewsTitle", value);
                    this._newsTitle = value;
                    this.RaiseDataMemberChanged("NewsTitle");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PublicationDate' value.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<DateTime> PublicationDate
        {
            get
            {
                return this._publicationDate;
            }
            set
            {
                if ((this._publicationDate != value))
                {
                    this.RaiseDataMemberChanging("PublicationDate");
                    this.ValidateProperty("PublicationDate", value);
                    this._publicationDate = value;
                    this.RaiseDataMemberChanged("PublicationDate");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key properties of this object that uniquely identifies this object for
        /// the purposes of entity management.
        /// </summary>
        /// <returns>An object containing the key properties of this instance, or this instance if it has no key properties.</returns>
        public override object GetIdentity()
        {
            return this._newsID;
        }
    }
}
