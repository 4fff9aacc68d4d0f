/*
 * Defines a News record for the Entity Framework ObjectContext model, a metadata class that
 * carries its display and validation annotations, and the context that tracks News objects. A News
 * is built with CreateNews or through its setters. Each setter reports a change before and after
 * writing its field, so a context that tracks the object records the edit. AddToNews places a new
 * object in the context's "News" set. That set is created on first use and then cached for the
 * life of the context.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Data.Objects;
using System.Data.EntityClient;
using System.Runtime.Serialization;
namespace ValmeNia.ModelVirtualCasting.BackOffice.ObjectModel {
    [EdmEntityTypeAttribute(NamespaceName="ModelVirtualCastingModel", Name="News")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataType(typeof(NewsMetadata))]
    public partial class News : EntityObject {
        
        /// <summary>
        /// Sets only the four non-nullable properties, so NewsText and PublicationDate start as
        /// null. The object isn't tracked by any context until it is passed to AddToNews.
        /// </summary>
        public static News CreateNews(int newsID, global::System.DateTime newsDate, global::System.String newsTitle, global::System.Boolean isPublished) {
            News news = new News();
            news.NewsID = newsID;
            news.NewsDate = newsDate;
            news.NewsTitle = newsTitle;
            news.IsPublished = isPublished;
            return news;
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int NewsID {
            get {
                return _NewsID;
            }
            set {
                // Only the key setter has this equality check, so assigning the current ID raises
                // no notifications. Every other setter reports a change even when the value is the
                // same.
                if ((_NewsID != value)) {
                    this.OnNewsIDChanging(value);
                    // Changing must be reported before the field is written and Changed after it,
                    // so the change tracker sees the old and new values in that order.
                    this.ReportPropertyChanging("NewsID");
                    _NewsID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("NewsID");
                    this.OnNewsIDChanged();
                }
            }
        }

        private int _NewsID;
        /// <summary>
        /// These paired hooks are empty and private, so the calls around each write currently do
        /// nothing.
        /// </summary>
        private void OnNewsIDChanging(int value) {
        }
        private void OnNewsIDChanged() {
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime NewsDate {
            get {
                return _NewsDate;
            }
            set {
                this.OnNewsDateChanging(value);
                this.ReportPropertyChanging("NewsDate");
                _NewsDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NewsDate");
                this.OnNewsDateChanged();
            }
        }

        private global::System.DateTime _NewsDate;
        private void OnNewsDateChanging(global::System.DateTime value) {
        }
        private void OnNewsDateChanged() {
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NewsTitle {
            get {
                return _NewsTitle;
            }
            set {
                this.OnNewsTitleChanging(value);
                this.ReportPropertyChanging("NewsTitle");
                // Passing false makes SetValidValue reject null, so assigning a null title throws
                // a ConstraintException instead of storing it.
                _NewsTitle = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("NewsTitle");
                this.OnNewsTitleChanged();
            }
        }

        private global::System.String _NewsTitle;
        private void OnNewsTitleChanging(global::System.String value) {
        }
        private void OnNewsTitleChanged() {
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NewsText {
            get {
                return _NewsText;
            }
            set {
                this.OnNewsTextChanging(value);
                this.ReportPropertyChanging("NewsText");
                // Passing true lets null through, matching IsNullable=true on this property.
                _NewsText = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NewsText");
                this.OnNewsTextChanged();
            }
        }

        private global::System.String _NewsText;
        private void OnNewsTextChanging(global::System.String value) {
        }
        private void OnNewsTextChanged() {
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> PublicationDate {
            get {
                return _PublicationDate;
            }
            set {
                this.OnPublicationDateChanging(value);
                this.ReportPropertyChanging("PublicationDate");
                // The nullable overload stores null as is, so a news item can exist without a
                // publication date.
                _PublicationDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PublicationDate");
                this.OnPublicationDateChanged();
            }
        }

        private Nullable<global::System.DateTime> _PublicationDate;
        private void OnPublicationDateChanging(Nullable<global::System.DateTime> value) {
        }
        private void OnPublicationDateChanged() {
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsPublished {
            get {
                return _IsPublished;
            }
            set {
                this.OnIsPublishedChanging(value);
                this.ReportPropertyChanging("IsPublished");
                _IsPublished = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsPublished");
                this.OnIsPublishedChanged();
            }
        }

        private global::System.Boolean _IsPublished;
        private void OnIsPublishedChanging(global::System.Boolean value) {
        }
        private void OnIsPublishedChanged() {
        }    
    }
    /// <summary>
    /// MetadataType on News links this class to it by matching property names. Its properties only
    /// carry attributes for display and validation and are never used to store data. These rules
    /// are checked separately from the nullability that the entity setters enforce. With {0:D},
    /// NewsDate is shown as a long date, while {0:d} shows PublicationDate as a short date, both in
    /// the current culture. HtmlEncode=false writes NewsText out as raw markup, and
    /// ScaffoldColumn(false) keeps the ID out of generated forms.
    /// </summary>
    public class NewsMetadata
    {
        // ID
        [DisplayName("ID")]
        [ScaffoldColumn(false)]
        public int NewsID { get; set; }

        // Data creazione
        [DisplayName("Data inserimento")]
        [Required(ErrorMessage = "Elemento obbligatorio")]
        [DisplayFormat(DataFormatString = "{0:D}")]
        public DateTime NewsDate { get; set; }

        // Data pubblicazione
        [DisplayName("Data pubblicazione")]
        [Required(ErrorMessage = "Elemento obbligatorio")]
        [DisplayFormat(DataFormatString = "{0:d}")]
        public DateTime PublicationDate { get; set; }

        // Titolo
        [Required(ErrorMessage = "Elemento obbligatorio")]
        [DisplayName("Titolo")]
        public string NewsTitle { get; set; }

        // Pubblicata
        [DisplayName("Pubblicato")]
        public bool IsPublished { get; set; }

        // Testo
        [Required(ErrorMessage = "Elemento obbligatorio")]
        [DisplayName("Testo")]
        [UIHint("RichText")]
        [DisplayFormat(HtmlEncode = false)]
        public string NewsText { get; set; }
    }

    public partial class ModelVirtualCastingBackOfficeEntities : ObjectContext
    {
        /// <summary>
        /// Reads the connection string named ModelVirtualCastingBackOfficeEntities from
        /// configuration and uses the same name as the default container. Each constructor turns on
        /// lazy loading before calling OnContextCreated.
        /// </summary>
        public ModelVirtualCastingBackOfficeEntities()
            : base("name=ModelVirtualCastingBackOfficeEntities", "ModelVirtualCastingBackOfficeEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }

        /// <summary>
        /// Takes either a full entity connection string or a "name=" reference to one.
        /// </summary>
        public ModelVirtualCastingBackOfficeEntities(string connectionString)
            : base(connectionString, "ModelVirtualCastingBackOfficeEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }

        /// <summary>
        /// Uses an EntityConnection that the caller has already built.
        /// </summary>
        public ModelVirtualCastingBackOfficeEntities(EntityConnection connection)
            : base(connection, "ModelVirtualCastingBackOfficeEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }

        #region Partial Methods
    
        /// <summary>
        /// This is a partial method, so if no part of the class implements it, the compiler removes
        /// the calls in the constructors.
        /// </summary>
        partial void OnContextCreated();
    
        #endregion

        public ObjectSet<News> News
        {
            // The set is created on first access and reused after that, so every read on one
            // context returns the same ObjectSet bound to the "News" entity set.
            get { return _News  ?? (_News = CreateObjectSet<News>("News")); }
        }
        private ObjectSet<News> _News;

        #region AddTo Methods
    
        public void AddToNews(News news)
        {
            // Adds the entity to the "News" set in the Added state. It is inserted into the store
            // when the context's changes are saved.
            base.AddObject("News", news);
        }

        #endregion

    }
}
