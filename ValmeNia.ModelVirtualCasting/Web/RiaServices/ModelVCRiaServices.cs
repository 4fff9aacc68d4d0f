namespace ValmeNia.ModelVirtualCasting.Web.RiaServices
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'Countries' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/ValmeNia.ModelVirtualCasting.Web.RiaServices")]
    public sealed partial class Countries : Entity
    {
        /// <summary>
        /// Key of the entity; GetIdentity returns it, so two Countries with the same CountryID are
        /// treated as the same entity by the client.
        /// </summary>
        private int _countryID;
        private string _countryName;
        private string _isoCode;
        private EntityCollection<People> _people;
        private EntityCollection<People> _people1;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Countries"/> class.
        /// </summary>
        public Countries()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'CountryID' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int CountryID
        {
            get
            {
                return this._countryID;
            }
            set
            {
                // An unchanged value returns early, so no validation runs and no change notice is
                // raised. The key raises only RaisePropertyChanged, not the data-member change
                // pair, because it is marked non-editable once it holds its initial value.
                if ((this._countryID != value))
                {
                    this.ValidateProperty("CountryID", value);
                    this._countryID = value;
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
        public string CountryName
        {
            get
            {
                return this._countryName;
            }
            set
            {
                if ((this._countryName != value))
                {
                    // Order matters here: the partial hook and the changing notice come before
                    // validation, and the field is assigned only after ValidateProperty accepts
                    // the value. A value longer than 50 characters, or missing, fails validation
                    // and leaves the old name in place.
                    this.OnCountryNameChanging(value);
                    this.RaiseDataMemberChanging("CountryName");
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
        public string IsoCode
        {
            get
            {
                return this._isoCode;
            }
            set
            {
                if ((this._isoCode != value))
                {
                    // The IsoCode value is required and limited to 2 characters by
                    // StringLength(2). A 3-letter code fails validation before the field is
                    // written.
                    this.OnIsoCodeChanging(value);
                    this.RaiseDataMemberChanging("IsoCode");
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
        public EntityCollection<People> People
        {
            get
            {
                if ((this._people == null))
                {
                    // Created lazily on first read, so a country that is never asked for its
                    // people never builds the collection. The filter, attach and detach delegates
                    // passed here keep the collection and the People references in step.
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
        public EntityCollection<People> People1
        {
            get
            {
                if ((this._people1 == null))
                {
                    // Created lazily like People, but bound to the nationality association through
                    // its own filter, attach and detach methods.
                    this._people1 = new EntityCollection<People>(this, "People1", this.FilterPeople1, this.AttachPeople1, this.DetachPeople1);
                }
                return this._people1;
            }
        }
        
        private void AttachPeople(People entity)
        {
            // Runs when a person is added to People; setting the Countries reference keeps the
            // person's side of the residence link in step with this collection.
            entity.Countries = this;
        }
        
        private void DetachPeople(People entity)
        {
            // Runs when a person is removed from People; clearing the reference breaks the
            // residence link on the person's side too.
            entity.Countries = null;
        }
        
        private bool FilterPeople(People entity)
        {
            // A person belongs in this collection only while ResidenceCountryID equals this
            // CountryID, so changing either ID moves the person in or out of the collection.
            return (entity.ResidenceCountryID == this.CountryID);
        }
        
        private void AttachPeople1(People entity)
        {
            // Country collections are paired with People references by association: People goes
            // with Countries (residence) and People1 goes with Countries1 (nationality). Mixing
            // them up would link the wrong foreign key.
            entity.Countries1 = this;
        }
        
        private void DetachPeople1(People entity)
        {
            entity.Countries1 = null;
        }
        
        private bool FilterPeople1(People entity)
        {
            // Nationality uses NationalityCountryID, so the same person can appear in both People
            // and People1 of one country, or in collections of two different countries.
            return (entity.NationalityCountryID == this.CountryID);
        }
        
        /// <summary>
        /// Method called when the value of the 'CountryName' member is changing.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnCountryNameChanging(string value);
        
        /// <summary>
        /// Method called when the value of the 'CountryName' member has changed.
        /// </summary>
        partial void OnCountryNameChanged();
        
        /// <summary>
        /// Method called when the value of the 'IsoCode' member is changing.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnIsoCodeChanging(string value);
        
        /// <summary>
        /// Method called when the value of the 'IsoCode' member has changed.
        /// </summary>
        partial void OnIsoCodeChanged();

        /// <summary>
        /// Returns the value of the key for this instance.
        /// </summary>
        /// <returns>The key which uniquely identifies this instance.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed key, so identity depends on CountryID alone. New entities that
            // have not yet been assigned a key all share the int default of 0.
            return this._countryID;
        }
    }
    
    /// <summary>
    /// The 'JobLevels' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/ValmeNia.ModelVirtualCasting.Web.RiaServices")]
    public sealed partial class JobLevels : Entity
    {
        /// <summary>
        /// Key of the job level; GetIdentity returns it.
        /// </summary>
        private int _jobLevelID;
        private string _jobLevelName;
        private EntityCollection<People> _people;
        /// <summary>
        /// Priority carries no Required or range attribute, so validation accepts any int,
        /// including 0 and negative values.
        /// </summary>
        private int _priority;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobLevels"/> class.
        /// </summary>
        public JobLevels()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'JobLevelID' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int JobLevelID
        {
            get
            {
                return this._jobLevelID;
            }
            set
            {
                if ((this._jobLevelID != value))
                {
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
        public string JobLevelName
        {
            get
            {
                return this._jobLevelName;
            }
            set
            {
                if ((this._jobLevelName != value))
                {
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
        public EntityCollection<People> People
        {
            get
            {
                if ((this._people == null))
                {
                    this._people = new EntityCollection<People>(this, "People", this.FilterPeople, this.AttachPeople, this.DetachPeople);
                }
                return this._people;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Priority' value.
        /// </summary>
        [DataMember()]
        public int Priority
        {
            get
            {
                return this._priority;
            }
            set
            {
                if ((this._priority != value))
                {
                    this.OnPriorityChanging(value);
                    this.RaiseDataMemberChanging("Priority");
                    this.ValidateProperty("Priority", value);
                    this._priority = value;
                    this.RaiseDataMemberChanged("Priority");
                    this.OnPriorityChanged();
                }
            }
        }
        
        private void AttachPeople(People entity)
        {
            // Setting JobLevels on the person keeps that person's reference in step when it is
            // added to the People collection.
            entity.JobLevels = this;
        }
        
        private void DetachPeople(People entity)
        {
            entity.JobLevels = null;
        }
        
        private bool FilterPeople(People entity)
        {
            // A person stays in this collection only while its JobLevelID matches this entity's
            // key.
            return (entity.JobLevelID == this.JobLevelID);
        }
        
        /// <summary>
        /// Method called when the value of the 'JobLevelName' member is changing.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnJobLevelNameChanging(string value);
        
        /// <summary>
        /// Method called when the value of the 'JobLevelName' member has changed.
        /// </summary>
        partial void OnJobLevelNameChanged();
        
        /// <summary>
        /// Method called when the value of the 'Priority' member is changing.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnPriorityChanging(int value);
        
        /// <summary>
        /// Method called when the value of the 'Priority' member has changed.
        /// </summary>
        partial void OnPriorityChanged();

        /// <summary>
        /// Returns the value of the key for this instance.
        /// </summary>
        /// <returns>The key which uniquely identifies this instance.</returns>
        public override object GetIdentity()
        {
            return this._jobLevelID;
        }
    }
    
    /// <summary>
    /// The 'JobTypes' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/ValmeNia.ModelVirtualCasting.Web.RiaServices")]
    public sealed partial class JobTypes : Entity
    {
        /// <summary>
        /// Key of the job type; GetIdentity returns it.
        /// </summary>
        private int _jobTypeID;
        private string _jobTypeName;
        private int _priority;
        private EntityCollection<Requests> _requests;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobTypes"/> class.
        /// </summary>
        public JobTypes()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'JobTypeID' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int JobTypeID
        {
            get
            {
                return this._jobTypeID;
            }
            set
            {
                if ((this._jobTypeID != value))
                {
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
        public string JobTypeName
        {
            get
            {
                return this._jobTypeName;
            }
            set
            {
                if ((this._jobTypeName != value))
                {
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
        public int Priority
        {
            get
            {
                return this._priority;
            }
            set
            {
                if ((this._priority != value))
                {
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
        /// Gets the 'Requests' association.
        /// </summary>
        [Association("JobTypes_Requests", "JobTypeID", "JobTypeID")]
        [XmlIgnore()]
        public EntityCollection<Requests> Requests
        {
            get
            {
                if ((this._requests == null))
                {
                    this._requests = new EntityCollection<Requests>(this, "Requests", this.FilterRequests, this.AttachRequests, this.DetachRequests);
                }
                return this._requests;
            }
        }
        
        private void AttachRequests(Requests entity)
        {
            // Setting JobTypes on the request keeps that request's reference in step when it is
            // added to the Requests collection.
            entity.JobTypes = this;
        }
        
        private void DetachRequests(Requests entity)
        {
            // Clearing JobTypes breaks the link on the request's side when the request is removed
            // from the collection.
            entity.JobTypes = null;
        }
        
        private bool FilterRequests(Requests entity)
        {
            // A request stays in this collection only while its JobTypeID matches this entity's
            // key.
            return (entity.JobTypeID == this.JobTypeID);
        }
        
        /// <summary>
        /// Method called when the value of the 'JobTypeName' member is changing.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnJobTypeNameChanging(string value);
        
        /// <summary>
        /// Method called when the value of the 'JobTypeName' member has changed.
        /// </summary>
        partial void OnJobTypeNameChanged();
        
        /// <summary>
        /// Method called when the value of the 'Priority' member is changing.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnPriorityChanging(int value);
        
        /// <summary>
        /// Method called when the value of the 'Priority' member has changed.
        /// </summary>
        partial void OnPriorityChanged();

        /// <summary>
        /// Returns the value of the key for this instance.
        /// </summary>
        /// <returns>The key which uniquely identifies this instance.</returns>
        public override object GetIdentity()
        {
            return this._jobTypeID;
        }
    }
    
    /// <summary>
    /// The 'Languages' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/ValmeNia.ModelVirtualCasting.Web.RiaServices")]
    public sealed partial class Languages : Entity
    {
        /// <summary>
        /// The IsoCode here is also limited to 2 characters, the same as Countries.IsoCode.
        /// </summary>
        private string _isoCode;
        /// <summary>
        /// Key of the language; GetIdentity returns it.
        /// </summary>
        private int _languageID;
        private string _languageName;
        private EntityCollection<People> _people;
        private EntityCollection<People> _people1;
        private int _priority;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Languages"/> class.
        /// </summary>
        public Languages()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'IsoCode' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(2)]
        public string IsoCode
        {
            get
            {
                return this._isoCode;
            }
            set
            {
                if ((this._isoCode != value))
                {
                    this.OnIsoCodeChanging(value);
                    this.RaiseDataMemberChanging("IsoCode");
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
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int LanguageID
        {
            get
            {
                return this._languageID;
            }
            set
            {
                if ((this._languageID != value))
                {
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
        public string LanguageName
        {
            get
            {
                return this._languageName;
            }
            set
            {
                if ((this._languageName != value))
                {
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
        public EntityCollection<People> People
        {
            get
            {
                if ((this._people == null))
                {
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
        public EntityCollection<People> People1
        {
            get
            {
                if ((this._people1 == null))
                {
                    this._people1 = new EntityCollection<People>(this, "People1", this.FilterPeople1, this.AttachPeople1, this.DetachPeople1);
                }
                return this._people1;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Priority' value.
        /// </summary>
        [DataMember()]
        public int Priority
        {
            get
            {
                return this._priority;
            }
            set
            {
                if ((this._priority != value))
                {
                    this.OnPriorityChanging(value);
                    this.RaiseDataMemberChanging("Priority");
                    this.ValidateProperty("Priority", value);
                    this._priority = value;
                    this.RaiseDataMemberChanged("Priority");
                    this.OnPriorityChanged();
                }
            }
        }
        
        private void AttachPeople(People entity)
        {
            // People goes with the Languages reference (primary language) and People1 goes with
            // Languages1 (secondary language). Swapping them would set the wrong foreign key.
            entity.Languages = this;
        }
        
        private void DetachPeople(People entity)
        {
            entity.Languages = null;
        }
        
        private bool FilterPeople(People entity)
        {
            // Membership in People is decided by PrimaryLanguageID matching this LanguageID.
            return (entity.PrimaryLanguageID == this.LanguageID);
        }
        
        private void AttachPeople1(People entity)
        {
            // Setting Languages1 on the person links it as the secondary language when it is added
            // to People1.
            entity.Languages1 = this;
        }
        
        private void DetachPeople1(People entity)
        {
            entity.Languages1 = null;
        }
        
        private bool FilterPeople1(People entity)
        {
            // Membership in People1 is decided by SecondaryLanguageID, so a person whose primary
            // and secondary language IDs are equal appears in both collections of that language.
            return (entity.SecondaryLanguageID == this.LanguageID);
        }
        
        /// <summary>
        /// Method called when the value of the 'IsoCode' member is changing.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnIsoCodeChanging(string value);
        
        /// <summary>
        /// Method called when the value of the 'IsoCode' member has changed.
        /// </summary>
        partial void OnIsoCodeChanged();
        
        /// <summary>
        /// Method called when the value of the 'LanguageName' member is changing.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnLanguageNameChanging(string value);
        
        /// <summary>
        /// Method called when the value of the 'LanguageName' member has changed.
        /// </summary>
        partial void OnLanguageNameChanged();
        
        /// <summary>
        /// Method called when the value of the 'Priority' member is changing.
        /// </summary>
        /// <param name="value">The new value.</param>
        partial void OnPriorityChanging(int value);
        
        /// <summary>
        /// Method called when the value of the 'Priority' member has changed.
        /// </summary>
        partial void OnPriorityChanged();

        /// <summary>
        /// Returns the value of the key for this instance.
        /// </summary>
        /// <returns>The key which uniquely identifies this instance.</returns>
        public override object GetIdentity()
        {
            return this._languageID;
        }
    }
}
