namespace ValmeNia.ModelVirtualCasting.Web.RiaServices {
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'Countries' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/ValmeNia.ModelVirtualCasting.Web.RiaServices")]
    public sealed partial class Countries : Entity {
        
        private int _countryID;
        
        private string _countryName;
        
        private string _isoCode;
        
        private EntityCollection<People> _people;
        
        private EntityCollection<People> _people1;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnCountryNameChanging(string value);
        partial void OnCountryNameChanged();
        partial void OnIsoCodeChanging(string value);
        partial void OnIsoCodeChanged();
  
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Countries"/> class.
        /// </summary>
        public Countries() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'CountryID' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        public int CountryID {
            get {
                return this._countryID;
            }
            set {
                // The equality check keeps a repeated assignment from validating again or raising
                // a change notice.
                if ((this._countryID != value)) {
                    // Validation runs before the field is written, so a value that fails the key's
                    // rules throws and the old key stays in place.
                    this.ValidateProperty("CountryID", value);
                    this._countryID = value;
                    // The key raises a plain property change instead of the data member change
                    // pair used by the other fields, so setting it is not recorded as an edit to
                    // be sent back; with Editable(false, AllowInitialValue=true) it may only be
                    // given its first value.
                    this.RaisePropertyChanged("CountryID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CountryName' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string CountryName {
            get {
                return this._countryName;
            }
            set {
                if ((this._countryName != value)) {
                    // The order matters: the partial hook sees the value before anything changes,
                    // then the change is announced, then validated, and only then stored, so a
                    // failing value throws with the stored name and hooks untouched after the
                    // changing notice.
                    this.OnCountryNameChanging(value);
                    this.RaiseDataMemberChanging("CountryName");
                    // Required and StringLength(50) are checked here, so null, an empty name or a
                    // name of 51 characters throws instead of being kept.
                    this.ValidateProperty("CountryName", value);
                    this._countryName = value;
                    this.RaiseDataMemberChanged("CountryName");
                    this.OnCountryNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsoCode' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(2)]
        public string IsoCode {
            get {
                return this._isoCode;
            }
            set {
                if ((this._isoCode != value)) {
                    this.OnIsoCodeChanging(value);
                    this.RaiseDataMemberChanging("IsoCode");
                    // StringLength(2) allows at most two characters; a three-letter code such as
                    // "ABC" is rejected here, while a one-letter code still passes.
                    this.ValidateProperty("IsoCode", value);
                    this._isoCode = value;
                    this.RaiseDataMemberChanged("IsoCode");
                    this.OnIsoCodeChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the 'People' association.
        /// </summary>
        [Association("Countries_People", "CountryID", "ResidenceCountryID")]
        [XmlIgnore()]
        public EntityCollection<People> People {
            get {
                if ((this._people == null)) {
                    // The collection is built on first read so that entities never asked for their
                    // people pay nothing; it then stays for the life of the instance, so a caller
                    // always gets the same collection object back.
                    this._people = new EntityCollection<People>(this, "People", this.FilterPeople, this.AttachPeople, this.DetachPeople);
                }
                return this._people;
            }
        }
        
        /// <summary>
        /// Gets the 'People1' association.
        /// </summary>
        [Association("Countries_People1", "CountryID", "NationalityCountryID")]
        [XmlIgnore()]
        public EntityCollection<People> People1 {
            get {
                if ((this._people1 == null)) {
                    // Built lazily like People, with its own filter, attach and detach callbacks
                    // so the nationality link is tracked apart from the residence link.
                    this._people1 = new EntityCollection<People>(this, "People1", this.FilterPeople1, this.AttachPeople1, this.DetachPeople1);
                }
                return this._people1;
            }
        }
        
        /// <summary>
        /// Attach the 'People' entity.
        /// </summary>
        /// <param name="entity">
        /// The entity.
        /// </param>
        private void AttachPeople(People entity) {
            // Setting the navigation property on the person is what makes the link; the collection
            // calls this on Add, so code that wants a person to reside in this country can either
            // add to People or set Countries, with the same result.
            entity.Countries = this;
        }
        
        /// <summary>
        /// Detach the 'People' entity.
        /// </summary>
        /// <param name="entity">
        /// The entity.
        /// </param>
        private void DetachPeople(People entity) {
            // Clearing the navigation property on Remove leaves the person without a residence
            // country rather than deleting the person.
            entity.Countries = null;
        }
        
        /// <summary>
        /// Filters the 'People' association.
        /// </summary>
        /// <param name="entity">
        /// The entity.
        /// </param>
        /// <returns>
        /// True if the entity passes the filter; otherwise, false.
        /// </returns>
        private bool FilterPeople(People entity) {
            // Membership is decided by the foreign key alone, so a person appears here only while
            // ResidenceCountryID equals this CountryID; changing either value moves the person in
            // or out of the collection without any explicit add or remove.
            return (entity.ResidenceCountryID == this.CountryID);
        }
        
        /// <summary>
        /// Attach the 'People1' entity.
        /// </summary>
        /// <param name="entity">
        /// The entity.
        /// </param>
        private void AttachPeople1(People entity) {
            // Adding to People1 routes through Countries1, the nationality side, not Countries;
            // mixing the two would file a person under the wrong association.
            entity.Countries1 = this;
        }
        
        /// <summary>
        /// Detach the 'People1' entity.
        /// </summary>
        /// <param name="entity">
        /// The entity.
        /// </param>
        private void DetachPeople1(People entity) {
            entity.Countries1 = null;
        }
        
        /// <summary>
        /// Filters the 'People1' association.
        /// </summary>
        /// <param name="entity">
        /// The entity.
        /// </param>
        /// <returns>
        /// True if the entity passes the filter; otherwise, false.
        /// </returns>
        private bool FilterPeople1(People entity) {
            // Same rule as FilterPeople but keyed on NationalityCountryID, so one person can sit
            // in People and People1 of the same country, or of two different countries, at once.
            return (entity.NationalityCountryID == this.CountryID);
        }
        
        /// <summary>
        /// Gets the identity of the current entity instance.
        /// </summary>
        /// <returns>
        /// The identity of the current entity instance.
        /// </returns>
        public override object GetIdentity() {
            // The identity is the raw key field, so two instances with the same CountryID are
            // treated as the same entity by the client context; a new, unsaved country keeps its
            // default of zero until the key is assigned.
            return this._countryID;
        }
    }

    /// <summary>
    /// The 'JobLevels' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/ValmeNia.ModelVirtualCasting.Web.RiaServices")]
    public sealed partial class JobLevels : Entity {
        
        private int _jobLevelID;
        
        private string _jobLevelName;
        
        private EntityCollection<People> _people;
        
        private int _priority;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnJobLevelNameChanging(string value);
        partial void OnJobLevelNameChanged();
        partial void OnPriorityChanging(int value);
        partial void OnPriorityChanged();
  
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobLevels"/> class.
        /// </summary>
        public JobLevels() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'JobLevelID' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        public int JobLevelID {
            get {
                return this._jobLevelID;
            }
            set {
                if ((this._jobLevelID != value)) {
                    this.ValidateProperty("JobLevelID", value);
                    this._jobLevelID = value;
                    this.RaisePropertyChanged("JobLevelID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobLevelName' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string JobLevelName {
            get {
                return this._jobLevelName;
            }
            set {
                if ((this._jobLevelName != value)) {
                    this.OnJobLevelNameChanging(value);
                    this.RaiseDataMemberChanging("JobLevelName");
                    this.ValidateProperty("JobLevelName", value);
                    this._jobLevelName = value;
                    this.RaiseDataMemberChanged("JobLevelName");
                    this.OnJobLevelNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the 'People' association.
        /// </summary>
        [Association("JobLevels_People", "JobLevelID", "JobLevelID")]
        [XmlIgnore()]
        public EntityCollection<People> People {
            get {
                if ((this._people == null)) {
                    // Built lazily on first read and reused afterwards; members are those whose
                    // JobLevelID matches this level.
                    this._people = new EntityCollection<People>(this, "People", this.FilterPeople, this.AttachPeople, this.DetachPeople);
                }
                return this._people;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Priority' value.
        /// </summary>
        [DataMember()]
        public int Priority {
            get {
                return this._priority;
            }
            set {
                if ((this._priority != value)) {
                    this.OnPriorityChanging(value);
                    this.RaiseDataMemberChanging("Priority");
                    // Priority carries no range attribute, so any int, including zero and
                    // negatives, passes validation.
                    this.ValidateProperty("Priority", value);
                    this._priority = value;
                    this.RaiseDataMemberChanged("Priority");
                    this.OnPriorityChanged();
                }
            }
        }
        
        /// <summary>
        /// Attach the 'People' entity.
        /// </summary>
        /// <param name="entity">
        /// The entity.
        /// </param>
        private void AttachPeople(People entity) {
            // Adding a person to this collection sets the person's JobLevels navigation, which
            // ties the person to this level.
            entity.JobLevels = this;
        }
        
        /// <summary>
        /// Detach the 'People' entity.
        /// </summary>
        /// <param name="entity">
        /// The entity.
        /// </param>
        private void DetachPeople(People entity) {
            entity.JobLevels = null;
        }
        
        /// <summary>
        /// Filters the 'People' association.
        /// </summary>
        /// <param name="entity">
        /// The entity.
        /// </param>
        /// <returns>
        /// True if the entity passes the filter; otherwise, false.
        /// </returns>
        private bool FilterPeople(People entity) {
            // A person with no matching JobLevelID is never listed here, even if it was once
            // added, because the filter is checked against the key.
            return (entity.JobLevelID == this.JobLevelID);
        }
        
        /// <summary>
        /// Gets the identity of the current entity instance.
        /// </summary>
        /// <returns>
        /// The identity of the current entity instance.
        /// </returns>
        public override object GetIdentity() {
            return this._jobLevelID;
        }
    }

    /// <summary>
    /// The 'JobTypes' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/ValmeNia.ModelVirtualCasting.Web.RiaServices")]
    public sealed partial class JobTypes : Entity {
        
        private int _jobTypeID;
        
        private string _jobTypeName;
        
        private int _priority;
        
        private EntityCollection<Requests> _requests;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnJobTypeNameChanging(string value);
        partial void OnJobTypeNameChanged();
        partial void OnPriorityChanging(int value);
        partial void OnPriorityChanged();
  
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobTypes"/> class.
        /// </summary>
        public JobTypes() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'JobTypeID' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        public int JobTypeID {
            get {
                return this._jobTypeID;
            }
            set {
                if ((this._jobTypeID != value)) {
                    this.ValidateProperty("JobTypeID", value);
                    this._jobTypeID = value;
                    this.RaisePropertyChanged("JobTypeID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobTypeName' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string JobTypeName {
            get {
                return this._jobTypeName;
            }
            set {
                if ((this._jobTypeName != value)) {
                    this.OnJobTypeNameChanging(value);
                    this.RaiseDataMemberChanging("JobTypeName");
                    this.ValidateProperty("JobTypeName", value);
                    this._jobTypeName = value;
                    this.RaiseDataMemberChanged("JobTypeName");
                    this.OnJobTypeNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Priority' value.
        /// </summary>
        [DataMember()]
        public int Priority {
            get {
                return this._priority;
            }
            set {
                if ((this._priority != value)) {
                    this.OnPriorityChanging(value);
                    this.RaiseDataMemberChanging("Priority");
                    // As with job levels, Priority has no declared limits, so validation here
                    // accepts any int.
                    this.ValidateProperty("Priority", value);
                    this._priority = value;
                    this.RaiseDataMemberChanged("Priority");
                    this.OnPriorityChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the 'Requests' association.
        /// </summary>
        [Association("JobTypes_Requests", "JobTypeID", "JobTypeID")]
        [XmlIgnore()]
        public EntityCollection<Requests> Requests {
            get {
                if ((this._requests == null)) {
                    // Requests are linked by JobTypeID; the collection is created once and then
                    // reused for this instance.
                    this._requests = new EntityCollection<Requests>(this, "Requests", this.FilterRequests, this.AttachRequests, this.DetachRequests);
                }
                return this._requests;
            }
        }
        
        /// <summary>
        /// Attach the 'Requests' entity.
        /// </summary>
        /// <param name="entity">
        /// The entity.
        /// </param>
        private void AttachRequests(Requests entity) {
            // Adding a request here sets its JobTypes navigation, which is how the request becomes
            // tied to this job type.
            entity.JobTypes = this;
        }
        
        /// <summary>
        /// Detach the 'Requests' entity.
        /// </summary>
        /// <param name="entity">
        /// The entity.
        /// </param>
        private void DetachRequests(Requests entity) {
            entity.JobTypes = null;
        }
        
        /// <summary>
        /// Filters the 'Requests' association.
        /// </summary>
        /// <param name="entity">
        /// The entity.
        /// </param>
        /// <returns>
        /// True if the entity passes the filter; otherwise, false.
        /// </returns>
        private bool FilterRequests(Requests entity) {
            // Only requests whose JobTypeID equals this key pass, so changing a request's
            // JobTypeID moves it out of this collection.
            return (entity.JobTypeID == this.JobTypeID);
        }
        
        /// <summary>
        /// Gets the identity of the current entity instance.
        /// </summary>
        /// <returns>
        /// The identity of the current entity instance.
        /// </returns>
        public override object GetIdentity() {
            return this._jobTypeID;
        }
    }

    /// <summary>
    /// The 'Languages' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/ValmeNia.ModelVirtualCasting.Web.RiaServices")]
    public sealed partial class Languages : Entity {
        
        private string _isoCode;
        
        private int _languageID;
        
        private string _languageName;
        
        private EntityCollection<People> _people;
        
        private EntityCollection<People> _people1;
        
        private int _priority;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnIsoCodeChanging(string value);
        partial void OnIsoCodeChanged();
        partial void OnLanguageNameChanging(string value);
        partial void OnLanguageNameChanged();
        partial void OnPriorityChanging(int value);
        partial void OnPriorityChanged();
  
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Languages"/> class.
        /// </summary>
        public Languages() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'IsoCode' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(2)]
        public string IsoCode {
            get {
                return this._isoCode;
            }
            set {
                if ((this._isoCode != value)) {
                    this.OnIsoCodeChanging(value);
                    this.RaiseDataMemberChanging("IsoCode");
                    // Languages hold a two-character IsoCode under the same StringLength(2) and
                    // Required rules as countries.
                    this.ValidateProperty("IsoCode", value);
                    this._isoCode = value;
                    this.RaiseDataMemberChanged("IsoCode");
                    this.OnIsoCodeChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'LanguageID' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        public int LanguageID {
            get {
                return this._languageID;
            }
            set {
                if ((this._languageID != value)) {
                    this.ValidateProperty("LanguageID", value);
                    this._languageID = value;
                    this.RaisePropertyChanged("LanguageID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'LanguageName' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        public string LanguageName {
            get {
                return this._languageName;
            }
            set {
                if ((this._languageName != value)) {
                    this.OnLanguageNameChanging(value);
                    this.RaiseDataMemberChanging("LanguageName");
                    this.ValidateProperty("LanguageName", value);
                    this._languageName = value;
                    this.RaiseDataMemberChanged("LanguageName");
                    this.OnLanguageNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the 'People' association.
        /// </summary>
        [Association("Languages_People", "LanguageID", "PrimaryLanguageID")]
        [XmlIgnore()]
        public EntityCollection<People> People {
            get {
                if ((this._people == null)) {
                    this._people = new EntityCollection<People>(this, "People", this.FilterPeople, this.AttachPeople, this.DetachPeople);
                }
                return this._people;
            }
        }
        
        /// <summary>
        /// Gets the 'People1' association.
        /// </summary>
        [Association("Languages_People1", "LanguageID", "SecondaryLanguageID")]
        [XmlIgnore()]
        public EntityCollection<People> People1 {
            get {
                if ((this._people1 == null)) {
                    this._people1 = new EntityCollection<People>(this, "People1", this.FilterPeople1, this.AttachPeople1, this.DetachPeople1);
                }
                return this._people1;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Priority' value.
        /// </summary>
        [DataMember()]
        public int Priority {
            get {
                return this._priority;
            }
            set {
                if ((this._priority != value)) {
                    this.OnPriorityChanging(value);
                    this.RaiseDataMemberChanging("Priority");
                    this.ValidateProperty("Priority", value);
                    this._priority = value;
                    this.RaiseDataMemberChanged("Priority");
                    this.OnPriorityChanged();
                }
            }
        }
        
        /// <summary>
        /// Attach the 'People' entity.
        /// </summary>
        /// <param name="entity">
        /// The entity.
        /// </param>
        private void AttachPeople(People entity) {
            entity.Languages = this;
        }
        
        /// <summary>
        /// Detach the 'People' entity.
        /// </summary>
        /// <param name="entity">
        /// The entity.
        /// </param>
        private void DetachPeople(People entity) {
            entity.Languages = null;
        }
        
        /// <summary>
        /// Filters the 'People' association.
        /// </summary>
        /// <param name="entity">
        /// The entity.
        /// </param>
        /// <returns>
        /// True if the entity passes the filter; otherwise, false.
        /// </returns>
        private bool FilterPeople(People entity) {
            // The primary link is keyed on PrimaryLanguageID; a person whose primary and secondary
            // language are the same appears in both People and People1 of that language.
            return (entity.PrimaryLanguageID == this.LanguageID);
        }
        
        /// <summary>
        /// Attach the 'People1' entity.
        /// </summary>
        /// <param name="entity">
        /// The entity.
        /// </param>
        private void AttachPeople1(People entity) {
            // Adding to People1 sets Languages1, the secondary language, not Languages.
            entity.Languages1 = this;
        }
        
        /// <summary>
        /// Detach the 'People1' entity.
        /// </summary>
        /// <param name="entity">
        /// The entity.
        /// </param>
        private void DetachPeople1(People entity) {
            entity.Languages1 = null;
        }
        
        /// <summary>
        /// Filters the 'People1' association.
        /// </summary>
        /// <param name="entity">
        /// The entity.
        /// </param>
        /// <returns>
        /// True if the entity passes the filter; otherwise, false.
        /// </returns>
        private bool FilterPeople1(People entity) {
            // The secondary link uses SecondaryLanguageID and the Languages1 navigation, kept
            // apart from the primary one.
            return (entity.SecondaryLanguageID == this.LanguageID);
        }
        
        /// <summary>
        /// Gets the identity of the current entity instance.
        /// </summary>
        /// <returns>
        /// The identity of the current entity instance.
        /// </returns>
        public override object GetIdentity() {
            // Identity is the LanguageID field, so the client context matches languages by this
            // key, not by IsoCode or name.
            return this._languageID;
        }
    }
}
