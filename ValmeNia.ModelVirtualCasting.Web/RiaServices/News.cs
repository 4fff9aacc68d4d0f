namespace ValmeNia.ModelVirtualCasting.Web.RiaServices
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects.DataClasses;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    
    
    // The MetadataTypeAttribute identifies NewsMetadata as the class
    // that carries additional metadata for the News class.
    [MetadataTypeAttribute(typeof(News.NewsMetadata))]
    
    // Implementation of News
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="ModelVirtualCastingModel", Name="News")]
    public class News : EntityObject
    {
        /// <summary>
        /// Create a new News object.
        /// </summary>
        /// <param name="newsID">Initial value of the NewsID property.</param>
        /// <param name="newsDate">Initial value of the NewsDate property.</param>
        /// <param name="newsTitle">Initial value of the NewsTitle property.</param>
        /// <param name="isPublished">Initial value of the IsPublished property.</param>
        public static News CreateNews(int newsID, global::System.DateTime newsDate, global::System.String newsTitle, global::System.Boolean isPublished)
        {
            // Only the non-nullable columns are set, so NewsText and PublicationDate start as
            // null; a null newsTitle throws when NewsTitle is assigned.
            News news = new News();
            news.NewsID = newsID;
            news.NewsDate = newsDate;
            news.NewsTitle = newsTitle;
            news.IsPublished = isPublished;
            return news;
        }
        /// <summary>
        /// There are no comments for Property NewsID in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int NewsID
        {
            get
            {
                return this._NewsID;
            }
            set
            {
                if (this._NewsID != value)
                {
                    // ReportPropertyChanging must run before the field is overwritten and
                    // ReportPropertyChanged after it, so listeners see the change around the
                    // assignment.
                    this.ReportPropertyChanging("NewsID");
                    // Only the key setter skips reporting when the value is unchanged, so
                    // assigning the same key does not raise change notifications.
                    this._NewsID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("NewsID");
                }
            }
        }
        private int _NewsID;
        
        /// <summary>
        /// There are no comments for Property NewsDate in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime NewsDate
        {
            get
            {
                return this._NewsDate;
            }
            set
            {
                // Unlike NewsID, the other setters report a change even when the new value equals
                // the old one, so any assignment notifies the change tracker.
                this.ReportPropertyChanging("NewsDate");
                this._NewsDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NewsDate");
            }
        }
        private global::System.DateTime _NewsDate;
        
        /// <summary>
        /// There are no comments for Property NewsTitle in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NewsTitle
        {
            get
            {
                return this._NewsTitle;
            }
            set
            {
                this.ReportPropertyChanging("NewsTitle");
                // The false argument rejects null, matching the non-nullable column; a null title
                // throws here rather than at save time.
                this._NewsTitle = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("NewsTitle");
            }
        }
        private global::System.String _NewsTitle;
        
        /// <summary>
        /// There are no comments for Property NewsText in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NewsText
        {
            get
            {
                return this._NewsText;
            }
            set
            {
                this.ReportPropertyChanging("NewsText");
                // The true argument lets NewsText be null, matching IsNullable=true on the column.
                this._NewsText = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NewsText");
            }
        }
        private global::System.String _NewsText;
        
        /// <summary>
        /// There are no comments for Property PublicationDate in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> PublicationDate
        {
            get
            {
                return this._PublicationDate;
            }
            set
            {
                this.ReportPropertyChanging("PublicationDate");
                this._PublicationDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PublicationDate");
            }
        }
        private Nullable<global::System.DateTime> _PublicationDate;
        
        /// <summary>
        /// There are no comments for Property IsPublished in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsPublished
        {
            get
            {
                return this._IsPublished;
            }
            set
            {
                this.ReportPropertyChanging("IsPublished");
                this._IsPublished = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsPublished");
            }
        }
        private global::System.Boolean _IsPublished;
        
        #region Metadata
        
        /// <summary>
        /// MetadataTypeAttribute matches these members to News by name, so each must keep the exact
        /// name of the property it describes.
        /// </summary>
        internal sealed class NewsMetadata
        {
            
            // Metadata classes are not meant to be instantiated.
            private NewsMetadata()
            {
            }
            
            /// <summary>
            /// Attributes placed on these members apply to the matching News properties; the values
            /// of these members are never read.
            /// </summary>
            public bool IsPublished { get; set; }
            
            public global::System.DateTime NewsDate { get; set; }
            
            public int NewsID { get; set; }
            
            public string NewsText { get; set; }
            
            public string NewsTitle { get; set; }
            
            public Nullable<global::System.DateTime> PublicationDate { get; set; }
        }
        #endregion
    }
}
