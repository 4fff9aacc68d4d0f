using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.Xml.Serialization;


namespace ValmeNia.ModelVirtualCasting.Web.RiaServices
{
    /// <summary>
    /// The 'People' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/ValmeNia.ModelVirtualCasting.Web.RiaServices")]
    public sealed partial class People : Entity
    {        
        /// <summary>
        /// These fields hold the current values. Only the public setters validate, raise
        /// notifications and take part in change tracking, so writing a field directly skips all
        /// three.
        /// </summary>
        private string _availability;
        private DateTime _birthDate;
        private int _bodyHeight;
        private int _bodySize;
        private bool _canBeNaked;
        private int _chestMeasurement;
        /// <summary>
        /// _countries backs the residence country, matched on ResidenceCountryID. _countries1 backs
        /// the nationality, matched on NationalityCountryID.
        /// </summary>
        private EntityRef<Countries> _countries;
        private EntityRef<Countries> _countries1;
        private string _emailAddress;
        private DateTime? _endDate;
        private int _experience;
        private string _eyesColor;
        private string _firstName;
        private string _fiscalCode;
        private string _gender;
        private string _hairColor;
        private int _hipMeasurement;
        private decimal? _hourlyRate;
        private int _id;
        private DateTime _insertionDate;
        private bool _isFeatured;
        private bool _isVisible;
        private int _jobLevelID;
        private EntityRef<JobLevels> _jobLevels;
        /// <summary>
        /// _languages backs the primary language, matched on PrimaryLanguageID. _languages1 backs
        /// the secondary language, matched on the nullable SecondaryLanguageID.
        /// </summary>
        private EntityRef<Languages> _languages;
        private EntityRef<Languages> _languages1;
        private string _lastName;
        private EntityCollection<Multimedia> _multimedia;
        private int _nationalityCountryID;
        private string _nickName;
        private string _phoneNumber;
        private int _primaryLanguageID;
        private EntityCollection<Requests> _requests;
        private string _residenceCity;
        private int _residenceCountryID;
        private int? _secondaryLanguageID;
        private int _shoesSize;
        private DateTime? _startDate;
        private string _type;
        private string _vatCode;
        private int _waistMeasurement;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="People"/> class.
        /// </summary>
        public People()
        {
        }

        /// <summary>
        /// Gets or sets the 'Availability' value.
        /// </summary>
        [DataMember()]
        [RequiredAttribute()]
        [StringLengthAttribute(1)]
        public string Availability
        {
            get
            {
                return this._availability;
            }
            set
            {
                // The equality check keeps a repeated assignment from raising events or touching
                // change tracking. String comparison is ordinal and case-sensitive, so going from
                // "a" to "A" counts as a change.
                if ((this._availability != value))
                {
                    // The changing hook runs first, while the field still holds the old value. It
                    // is a partial method, so when it has no implementation C# drops the call
                    // together with the evaluation of its argument.
                    this.OnAvailabilityChanging(value);
                    // This must run before the field is overwritten so the entity can capture the
                    // original value. Moving it below the assignment would leave only the new
                    // value to compare against.
                    this.RaiseDataMemberChanging("Availability");
                    // Validation sees the incoming value, not the stored one. Required rejects
                    // null or empty, and StringLength(1) rejects anything longer than one
                    // character, such as "AB".
                    this.ValidateProperty("Availability", value);
                    this._availability = value;
                    // This is raised only after the assignment, so listeners and the changed hook
                    // read the new value.
                    this.RaiseDataMemberChanged("Availability");
                    this.OnAvailabilityChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'BirthDate' value.
        /// </summary>
        [DataMember()]
        public DateTime BirthDate
        {
            get
            {
                return this._birthDate;
            }
            set
            {
                // DateTime equality compares ticks only. Assigning the same instant with a
                // different DateTimeKind counts as no change, and the stored Kind stays as it was.
                if ((this._birthDate != value))
                {
                    this.OnBirthDateChanging(value);
                    this.RaiseDataMemberChanging("BirthDate");
                    this.ValidateProperty("BirthDate", value);
                    this._birthDate = value;
                    this.RaiseDataMemberChanged("BirthDate");
                    this.OnBirthDateChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'BodyHeight' value.
        /// </summary>
        [DataMember()]
        public int BodyHeight
        {
            get
            {
                return this._bodyHeight;
            }
            set
            {
                if ((this._bodyHeight != value))
                {
                    this.OnBodyHeightChanging(value);
                    this.RaiseDataMemberChanging("BodyHeight");
                    // No range attribute applies, so any int, including 0 or a negative number,
                    // passes validation. The same holds for the other measurements.
                    this.ValidateProperty("BodyHeight", value);
                    this._bodyHeight = value;
                    this.RaiseDataMemberChanged("BodyHeight");
                    this.OnBodyHeightChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'BodySize' value.
        /// </summary>
        [DataMember()]
        public int BodySize
        {
            get
            {
                return this._bodySize;
            }
            set
            {
                if ((this._bodySize != value))
                {
                    this.OnBodySizeChanging(value);
                    this.RaiseDataMemberChanging("BodySize");
                    this.ValidateProperty("BodySize", value);
                    this._bodySize = value;
                    this.RaiseDataMemberChanged("BodySize");
                    this.OnBodySizeChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CanBeNaked' value.
        /// </summary>
        [DataMember()]
        public bool CanBeNaked
        {
            get
            {
                return this._canBeNaked;
            }
            set
            {
                if ((this._canBeNaked != value))
                {
                    this.OnCanBeNakedChanging(value);
                    this.RaiseDataMemberChanging("CanBeNaked");
                    // A bool setter runs only when the value actually flips. Unset, the value is
                    // false.
                    this.ValidateProperty("CanBeNaked", value);
                    this._canBeNaked = value;
                    this.RaiseDataMemberChanged("CanBeNaked");
                    this.OnCanBeNakedChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ChestMeasurement' value.
        /// </summary>
        [DataMember()]
        public int ChestMeasurement
        {
            get
            {
                return this._chestMeasurement;
            }
            set
            {
                if ((this._chestMeasurement != value))
                {
                    this.OnChestMeasurementChanging(value);
                    this.RaiseDataMemberChanging("ChestMeasurement");
                    this.ValidateProperty("ChestMeasurement", value);
                    this._chestMeasurement = value;
                    this.RaiseDataMemberChanged("ChestMeasurement");
                    this.OnChestMeasurementChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Countries' value.
        /// </summary>
        [XmlIgnore()]
        [AssociationAttribute("Countries_People", "ResidenceCountryID", "CountryID", IsForeignKey=true)]
        public Countries Countries
        {
            // XmlIgnore keeps XML serialization from walking into the linked country. Only
            // ResidenceCountryID carries the link as a data member.
            get
            {
                // The EntityRef is created lazily on first read. Its filter decides which loaded
                // Countries entity counts as this person's residence country.
                if ((this._countries == null))
                {
                    this._countries = new EntityRef<Countries>(this, "Countries", this.FilterCountries);
                }
                return this._countries.Entity;
            }
            set
            {
                Countries previousValue = this.Countries;
                if ((previousValue != value))
                {
                    this.OnCountriesChanging(value);
                    this.ValidateProperty("Countries", value);
                    if ((previousValue != null))
                    {
                        // The reference is cleared before this person is removed from the old
                        // country's People collection. If that removal calls back into this
                        // setter, the getter already returns null, the equality check stops the
                        // call, and the person is not detached twice.
                        this._countries.Entity = null;
                        previousValue.People.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The key is written before the reference is assigned, so FilterCountries
                        // already matches the new country when the Entity is set below. Because
                        // the key goes through the ResidenceCountryID setter, it is validated and
                        // change-tracked like any other edit, and that is what reaches the server.
                        this.ResidenceCountryID = value.CountryID;
                    }
                    else
                    {
                        // With no country, the non-nullable key falls back to 0. FilterCountries
                        // then matches only a country whose CountryID is 0.
                        this.ResidenceCountryID = default(int);
                    }
                    this._countries.Entity = value;
                    if ((value != null))
                    {
                        // The back-link is added last, once key and reference agree, so the
                        // country's People collection receives a person that already points at it.
                        value.People.Add(this);
                    }
                    // The association is not a data member, so only PropertyChanged is raised
                    // here. Change tracking records the edit through ResidenceCountryID.
                    this.RaisePropertyChanged("Countries");
                    this.OnCountriesChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Countries1' value.
        /// </summary>
        [XmlIgnore()]
        [AssociationAttribute("Countries_People1", "NationalityCountryID", "CountryID", IsForeignKey=true)]
        public Countries Countries1
        {
            get
            {
                if ((this._countries1 == null))
                {
                    this._countries1 = new EntityRef<Countries>(this, "Countries1", this.FilterCountries1);
                }
                return this._countries1.Entity;
            }
            set
            {
                // Countries1 is the nationality link and is kept through NationalityCountryID and
                // the country's People1 collection. It follows the same order as Countries: read
                // through the getter, detach the old country, write the key, set the reference,
                // attach the new country.
                Countries previousValue = this.Countries1;
                if ((previousValue != value))
                {
                    this.OnCountries1Changing(value);
                    this.ValidateProperty("Countries1", value);
                    if ((previousValue != null))
                    {
                        // The reference is cleared before removal from People1, for the same
                        // reason as in Countries. Any re-entry during removal sees null and ends
                        // at the equality check.
                        this._countries1.Entity = null;
                        previousValue.People1.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.NationalityCountryID = value.CountryID;
                    }
                    else
                    {
                        // If nationality is cleared, NationalityCountryID becomes 0.
                        this.NationalityCountryID = default(int);
                    }
                    this._countries1.Entity = value;
                    if ((value != null))
                    {
                        value.People1.Add(this);
                    }
                    this.RaisePropertyChanged("Countries1");
                    this.OnCountries1Changed();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'EmailAddress' value.
        /// </summary>
        [DataMember()]
        [RequiredAttribute()]
        [StringLengthAttribute(100)]
        public string EmailAddress
        {
            get
            {
                return this._emailAddress;
            }
            set
            {
                if ((this._emailAddress != value))
                {
                    this.OnEmailAddressChanging(value);
                    this.RaiseDataMemberChanging("EmailAddress");
                    // Only presence and a limit of 100 characters are checked. The address format
                    // is not checked.
                    this.ValidateProperty("EmailAddress", value);
                    this._emailAddress = value;
                    this.RaiseDataMemberChanged("EmailAddress");
                    this.OnEmailAddressChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'EndDate' value.
        /// </summary>
        [DataMember()]
        public DateTime? EndDate
        {
            get
            {
                return this._endDate;
            }
            set
            {
                // With nullable dates, null equals null but differs from any date. Clearing a set
                // EndDate is therefore a change, and clearing it twice is not.
                if ((this._endDate != value))
                {
                    this.OnEndDateChanging(value);
                    this.RaiseDataMemberChanging("EndDate");
                    this.ValidateProperty("EndDate", value);
                    this._endDate = value;
                    this.RaiseDataMemberChanged("EndDate");
                    this.OnEndDateChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Experience' value.
        /// </summary>
        [DataMember()]
        public int Experience
        {
            get
            {
                return this._experience;
            }
            set
            {
                if ((this._experience != value))
                {
                    this.OnExperienceChanging(value);
                    this.RaiseDataMemberChanging("Experience");
                    this.ValidateProperty("Experience", value);
                    this._experience = value;
                    this.RaiseDataMemberChanged("Experience");
                    this.OnExperienceChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'EyesColor' value.
        /// </summary>
        [DataMember()]
        [RequiredAttribute()]
        [StringLengthAttribute(50)]
        public string EyesColor
        {
            get
            {
                return this._eyesColor;
            }
            set
            {
                if ((this._eyesColor != value))
                {
                    this.OnEyesColorChanging(value);
                    this.RaiseDataMemberChanging("EyesColor");
                    // Required and StringLength(50): null or empty is rejected, and so is a
                    // 51-character value. The same limits apply to FirstName, LastName, NickName
                    // and HairColor.
                    this.ValidateProperty("EyesColor", value);
                    this._eyesColor = value;
                    this.RaiseDataMemberChanged("EyesColor");
                    this.OnEyesColorChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'FirstName' value.
        /// </summary>
        [DataMember()]
        [RequiredAttribute()]
        [StringLengthAttribute(50)]
        public string FirstName
        {
            get
            {
                return this._firstName;
            }
            set
            {
                if ((this._firstName != value))
                {
                    this.OnFirstNameChanging(value);
                    this.RaiseDataMemberChanging("FirstName");
                    this.ValidateProperty("FirstName", value);
                    this._firstName = value;
                    this.RaiseDataMemberChanged("FirstName");
                    this.OnFirstNameChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'FiscalCode' value.
        /// </summary>
        [DataMember()]
        [StringLengthAttribute(16)]
        public string FiscalCode
        {
            get
            {
                return this._fiscalCode;
            }
            set
            {
                if ((this._fiscalCode != value))
                {
                    this.OnFiscalCodeChanging(value);
                    this.RaiseDataMemberChanging("FiscalCode");
                    // FiscalCode is not required. StringLengthAttribute treats null as valid and
                    // has no minimum, so null and "" both pass, while 17 characters fail.
                    this.ValidateProperty("FiscalCode", value);
                    this._fiscalCode = value;
                    this.RaiseDataMemberChanged("FiscalCode");
                    this.OnFiscalCodeChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Gender' value.
        /// </summary>
        [DataMember()]
        [RequiredAttribute()]
        [StringLengthAttribute(1)]
        public string Gender
        {
            get
            {
                return this._gender;
            }
            set
            {
                if ((this._gender != value))
                {
                    this.OnGenderChanging(value);
                    this.RaiseDataMemberChanging("Gender");
                    // StringLength(1) together with Required means exactly one character. Which
                    // characters are allowed is not checked here. Type follows the same rule.
                    this.ValidateProperty("Gender", value);
                    this._gender = value;
                    this.RaiseDataMemberChanged("Gender");
                    this.OnGenderChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'HairColor' value.
        /// </summary>
        [DataMember()]
        [RequiredAttribute()]
        [StringLengthAttribute(50)]
        public string HairColor
        {
            get
            {
                return this._hairColor;
            }
            set
            {
                if ((this._hairColor != value))
                {
                    this.OnHairColorChanging(value);
                    this.RaiseDataMemberChanging("HairColor");
                    this.ValidateProperty("HairColor", value);
                    this._hairColor = value;
                    this.RaiseDataMemberChanged("HairColor");
                    this.OnHairColorChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'HipMeasurement' value.
        /// </summary>
        [DataMember()]
        public int HipMeasurement
        {
            get
            {
                return this._hipMeasurement;
            }
            set
            {
                if ((this._hipMeasurement != value))
                {
                    this.OnHipMeasurementChanging(value);
                    this.RaiseDataMemberChanging("HipMeasurement");
                    this.ValidateProperty("HipMeasurement", value);
                    this._hipMeasurement = value;
                    this.RaiseDataMemberChanged("HipMeasurement");
                    this.OnHipMeasurementChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'HourlyRate' value.
        /// </summary>
        [DataMember()]
        public decimal? HourlyRate
        {
            get
            {
                return this._hourlyRate;
            }
            set
            {
                // Decimal equality ignores scale, so replacing 12.5 with 12.50 is not a change and
                // raises nothing. Going from null to 0 is a change.
                if ((this._hourlyRate != value))
                {
                    this.OnHourlyRateChanging(value);
                    this.RaiseDataMemberChanging("HourlyRate");
                    this.ValidateProperty("HourlyRate", value);
                    this._hourlyRate = value;
                    this.RaiseDataMemberChanged("HourlyRate");
                    this.OnHourlyRateChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        public int ID
        {
            get
            {
                return this._id;
            }
            set
            {
                // A new person starts at 0, so the first assignment of any other value passes this
                // check and raises PropertyChanged.
                if ((this._id != value))
                {
                    this.OnIDChanging(value);
                    // The key skips RaiseDataMemberChanging and RaiseDataMemberChanged, so
                    // assigning it records no original value and does not go through data-member
                    // change tracking. Only PropertyChanged is raised. EditableAttribute(false,
                    // AllowInitialValue=true) permits the first assignment on a new person and
                    // marks the key as not editable after that.
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaisePropertyChanged("ID");
                    this.OnIDChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'InsertionDate' value.
        /// </summary>
        [DataMember()]
        public DateTime InsertionDate
        {
            get
            {
                return this._insertionDate;
            }
            set
            {
                if ((this._insertionDate != value))
                {
                    this.OnInsertionDateChanging(value);
                    this.RaiseDataMemberChanging("InsertionDate");
                    this.ValidateProperty("InsertionDate", value);
                    // InsertionDate is an ordinary tracked data member. Nothing here fills it in
                    // automatically, so a new person holds DateTime.MinValue until it is set.
                    this._insertionDate = value;
                    this.RaiseDataMemberChanged("InsertionDate");
                    this.OnInsertionDateChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'IsFeatured' value.
        /// </summary>
        [DataMember()]
        public bool IsFeatured
        {
            get
            {
                return this._isFeatured;
            }
            set
            {
                if ((this._isFeatured != value))
                {
                    this.OnIsFeaturedChanging(value);
                    this.RaiseDataMemberChanging("IsFeatured");
                    this.ValidateProperty("IsFeatured", value);
                    // IsFeatured and IsVisible are independent flags. Setting one does not affect
                    // the other.
                    this._isFeatured = value;
                    this.RaiseDataMemberChanged("IsFeatured");
                    this.OnIsFeaturedChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'IsVisible' value.
        /// </summary>
        [DataMember()]
        public bool IsVisible
        {
            get
            {
                return this._isVisible;
            }
            set
            {
                if ((this._isVisible != value))
                {
                    this.OnIsVisibleChanging(value);
                    this.RaiseDataMemberChanging("IsVisible");
                    this.ValidateProperty("IsVisible", value);
                    this._isVisible = value;
                    this.RaiseDataMemberChanged("IsVisible");
                    this.OnIsVisibleChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'JobLevelID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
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
                    this.OnJobLevelIDChanging(value);
                    // RoundtripOriginalAttribute sends the value this person had when loaded back
                    // with an update, alongside the current value. The same applies to the other
                    // foreign-key IDs.
                    this.RaiseDataMemberChanging("JobLevelID");
                    this.ValidateProperty("JobLevelID", value);
                    this._jobLevelID = value;
                    this.RaiseDataMemberChanged("JobLevelID");
                    this.OnJobLevelIDChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'JobLevels' value.
        /// </summary>
        [XmlIgnore()]
        [AssociationAttribute("JobLevels_People", "JobLevelID", "JobLevelID", IsForeignKey=true)]
        public JobLevels JobLevels
        {
            get
            {
                if ((this._jobLevels == null))
                {
                    this._jobLevels = new EntityRef<JobLevels>(this, "JobLevels", this.FilterJobLevels);
                }
                return this._jobLevels.Entity;
            }
            set
            {
                // JobLevels follows the same order as Countries. The reference is cleared before
                // removal from the old level's People, and JobLevelID is written before the new
                // reference is assigned.
                JobLevels previousValue = this.JobLevels;
                if ((previousValue != value))
                {
                    this.OnJobLevelsChanging(value);
                    this.ValidateProperty("JobLevels", value);
                    if ((previousValue != null))
                    {
                        this._jobLevels.Entity = null;
                        previousValue.People.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.JobLevelID = value.JobLevelID;
                    }
                    else
                    {
                        // A person with no job level gets JobLevelID 0.
                        this.JobLevelID = default(int);
                    }
                    this._jobLevels.Entity = value;
                    if ((value != null))
                    {
                        value.People.Add(this);
                    }
                    this.RaisePropertyChanged("JobLevels");
                    this.OnJobLevelsChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Languages' value.
        /// </summary>
        [XmlIgnore()]
        [AssociationAttribute("Languages_People", "PrimaryLanguageID", "LanguageID", IsForeignKey=true)]
        public Languages Languages
        {
            get
            {
                if ((this._languages == null))
                {
                    this._languages = new EntityRef<Languages>(this, "Languages", this.FilterLanguages);
                }
                return this._languages.Entity;
            }
            set
            {
                // Languages is the primary language link, kept through PrimaryLanguageID and the
                // language's People collection.
                Languages previousValue = this.Languages;
                if ((previousValue != value))
                {
                    this.OnLanguagesChanging(value);
                    this.ValidateProperty("Languages", value);
                    if ((previousValue != null))
                    {
                        this._languages.Entity = null;
                        previousValue.People.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.PrimaryLanguageID = value.LanguageID;
                    }
                    else
                    {
                        // Clearing the primary language sets the non-nullable PrimaryLanguageID to
                        // 0, not to null.
                        this.PrimaryLanguageID = default(int);
                    }
                    this._languages.Entity = value;
                    if ((value != null))
                    {
                        value.People.Add(this);
                    }
                    this.RaisePropertyChanged("Languages");
                    this.OnLanguagesChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Languages1' value.
        /// </summary>
        [XmlIgnore()]
        [AssociationAttribute("Languages_People1", "SecondaryLanguageID", "LanguageID", IsForeignKey=true)]
        public Languages Languages1
        {
            get
            {
                if ((this._languages1 == null))
                {
                    this._languages1 = new EntityRef<Languages>(this, "Languages1", this.FilterLanguages1);
                }
                return this._languages1.Entity;
            }
            set
            {
                // Languages1 is the secondary language link, kept through SecondaryLanguageID and
                // the language's People1 collection.
                Languages previousValue = this.Languages1;
                if ((previousValue != value))
                {
                    this.OnLanguages1Changing(value);
                    this.ValidateProperty("Languages1", value);
                    if ((previousValue != null))
                    {
                        this._languages1.Entity = null;
                        previousValue.People1.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.SecondaryLanguageID = value.LanguageID;
                    }
                    else
                    {
                        // SecondaryLanguageID is nullable, so clearing the secondary language
                        // stores null rather than 0.
                        this.SecondaryLanguageID = default(int?);
                    }
                    this._languages1.Entity = value;
                    if ((value != null))
                    {
                        value.People1.Add(this);
                    }
                    this.RaisePropertyChanged("Languages1");
                    this.OnLanguages1Changed();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'LastName' value.
        /// </summary>
        [DataMember()]
        [RequiredAttribute()]
        [StringLengthAttribute(50)]
        public string LastName
        {
            get
            {
                return this._lastName;
            }
            set
            {
                if ((this._lastName != value))
                {
                    this.OnLastNameChanging(value);
                    this.RaiseDataMemberChanging("LastName");
                    this.ValidateProperty("LastName", value);
                    this._lastName = value;
                    this.RaiseDataMemberChanged("LastName");
                    this.OnLastNameChanged();
                }
            }
        }

        /// <summary>
        /// Gets the 'Multimedia' value.
        /// </summary>
        [XmlIgnore()]
        [AssociationAttribute("Multimedia", "ID", "MultimediaID")]
        public EntityCollection<Multimedia> Multimedia
        {
            get
            {
                if ((this._multimedia == null))
                {
                    // Only a filter is passed here, with no attach or detach callbacks. Membership
                    // is decided solely by FilterMultimedia over the loaded entities.
                    this._multimedia = new EntityCollection<Multimedia>(this, "Multimedia", this.FilterMultimedia);
                }
                return this._multimedia;
            }
        }

        /// <summary>
        /// Gets or sets the 'NationalityCountryID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        public int NationalityCountryID
        {
            get
            {
                return this._nationalityCountryID;
            }
            set
            {
                if ((this._nationalityCountryID != value))
                {
                    this.OnNationalityCountryIDChanging(value);
                    this.RaiseDataMemberChanging("NationalityCountryID");
                    this.ValidateProperty("NationalityCountryID", value);
                    this._nationalityCountryID = value;
                    this.RaiseDataMemberChanged("NationalityCountryID");
                    this.OnNationalityCountryIDChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'NickName' value.
        /// </summary>
        [DataMember()]
        [RequiredAttribute()]
        [StringLengthAttribute(50)]
        public string NickName
        {
            get
            {
                return this._nickName;
            }
            set
            {
                if ((this._nickName != value))
                {
                    this.OnNickNameChanging(value);
                    this.RaiseDataMemberChanging("NickName");
                    this.ValidateProperty("NickName", value);
                    this._nickName = value;
                    this.RaiseDataMemberChanged("NickName");
                    this.OnNickNameChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PhoneNumber' value.
        /// </summary>
        [DataMember()]
        [StringLengthAttribute(25)]
        public string PhoneNumber
        {
            get
            {
                return this._phoneNumber;
            }
            set
            {
                if ((this._phoneNumber != value))
                {
                    this.OnPhoneNumberChanging(value);
                    this.RaiseDataMemberChanging("PhoneNumber");
                    this.ValidateProperty("PhoneNumber", value);
                    // PhoneNumber is optional. Null passes, and anything over 25 characters fails.
                    // The content is not checked.
                    this._phoneNumber = value;
                    this.RaiseDataMemberChanged("PhoneNumber");
                    this.OnPhoneNumberChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PrimaryLanguageID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        public int PrimaryLanguageID
        {
            get
            {
                return this._primaryLanguageID;
            }
            set
            {
                if ((this._primaryLanguageID != value))
                {
                    this.OnPrimaryLanguageIDChanging(value);
                    this.RaiseDataMemberChanging("PrimaryLanguageID");
                    this.ValidateProperty("PrimaryLanguageID", value);
                    this._primaryLanguageID = value;
                    this.RaiseDataMemberChanged("PrimaryLanguageID");
                    this.OnPrimaryLanguageIDChanged();
                }
            }
        }

        /// <summary>
        /// Gets the 'Requests' value.
        /// </summary>
        [XmlIgnore()]
        [AssociationAttribute("People_Requests", "ID", "PersonID")]
        public EntityCollection<Requests> Requests
        {
            get
            {
                if ((this._requests == null))
                {
                    // Unlike Multimedia, this collection gets attach and detach callbacks. Adding
                    // or removing a request also sets that request's People, so both sides stay in
                    // step.
                    this._requests = new EntityCollection<Requests>(this, "Requests", this.FilterRequests, this.AttachRequests, this.DetachRequests);
                }
                return this._requests;
            }
        }

        /// <summary>
        /// Gets or sets the 'ResidenceCity' value.
        /// </summary>
        [DataMember()]
        [StringLengthAttribute(100)]
        public string ResidenceCity
        {
            get
            {
                return this._residenceCity;
            }
            set
            {
                if ((this._residenceCity != value))
                {
                    this.OnResidenceCityChanging(value);
                    this.RaiseDataMemberChanging("ResidenceCity");
                    this.ValidateProperty("ResidenceCity", value);
                    // ResidenceCity is optional, with a limit of 100 characters. It has no link to
                    // ResidenceCountryID.
                    this._residenceCity = value;
                    this.RaiseDataMemberChanged("ResidenceCity");
                    this.OnResidenceCityChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ResidenceCountryID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        public int ResidenceCountryID
        {
            get
            {
                return this._residenceCountryID;
            }
            set
            {
                if ((this._residenceCountryID != value))
                {
                    this.OnResidenceCountryIDChanging(value);
                    this.RaiseDataMemberChanging("ResidenceCountryID");
                    this.ValidateProperty("ResidenceCountryID", value);
                    this._residenceCountryID = value;
                    this.RaiseDataMemberChanged("ResidenceCountryID");
                    this.OnResidenceCountryIDChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'SecondaryLanguageID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        public int? SecondaryLanguageID
        {
            get
            {
                return this._secondaryLanguageID;
            }
            set
            {
                if ((this._secondaryLanguageID != value))
                {
                    this.OnSecondaryLanguageIDChanging(value);
                    this.RaiseDataMemberChanging("SecondaryLanguageID");
                    // Null is a valid secondary language ID and means there is no secondary
                    // language.
                    this.ValidateProperty("SecondaryLanguageID", value);
                    this._secondaryLanguageID = value;
                    this.RaiseDataMemberChanged("SecondaryLanguageID");
                    this.OnSecondaryLanguageIDChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ShoesSize' value.
        /// </summary>
        [DataMember()]
        public int ShoesSize
        {
            get
            {
                return this._shoesSize;
            }
            set
            {
                if ((this._shoesSize != value))
                {
                    this.OnShoesSizeChanging(value);
                    this.RaiseDataMemberChanging("ShoesSize");
                    this.ValidateProperty("ShoesSize", value);
                    this._shoesSize = value;
                    this.RaiseDataMemberChanged("ShoesSize");
                    this.OnShoesSizeChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'StartDate' value.
        /// </summary>
        [DataMember()]
        public DateTime? StartDate
        {
            get
            {
                return this._startDate;
            }
            set
            {
                if ((this._startDate != value))
                {
                    this.OnStartDateChanging(value);
                    this.RaiseDataMemberChanging("StartDate");
                    // StartDate and EndDate are validated separately. No rule here orders one
                    // before the other.
                    this.ValidateProperty("StartDate", value);
                    this._startDate = value;
                    this.RaiseDataMemberChanged("StartDate");
                    this.OnStartDateChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Type' value.
        /// </summary>
        [DataMember()]
        [RequiredAttribute()]
        [StringLengthAttribute(1)]
        public string Type
        {
            get
            {
                return this._type;
            }
            set
            {
                if ((this._type != value))
                {
                    this.OnTypeChanging(value);
                    this.RaiseDataMemberChanging("Type");
                    this.ValidateProperty("Type", value);
                    this._type = value;
                    this.RaiseDataMemberChanged("Type");
                    this.OnTypeChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'VatCode' value.
        /// </summary>
        [DataMember()]
        [StringLengthAttribute(11)]
        public string VatCode
        {
            get
            {
                return this._vatCode;
            }
            set
            {
                if ((this._vatCode != value))
                {
                    this.OnVatCodeChanging(value);
                    this.RaiseDataMemberChanging("VatCode");
                    this.ValidateProperty("VatCode", value);
                    // VatCode is optional. Null or "" passes, and 12 characters or more fail.
                    this._vatCode = value;
                    this.RaiseDataMemberChanged("VatCode");
                    this.OnVatCodeChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'WaistMeasurement' value.
        /// </summary>
        [DataMember()]
        public int WaistMeasurement
        {
            get
            {
                return this._waistMeasurement;
            }
            set
            {
                if ((this._waistMeasurement != value))
                {
                    this.OnWaistMeasurementChanging(value);
                    this.RaiseDataMemberChanging("WaistMeasurement");
                    this.ValidateProperty("WaistMeasurement", value);
                    this._waistMeasurement = value;
                    this.RaiseDataMemberChanged("WaistMeasurement");
                    this.OnWaistMeasurementChanged();
                }
            }
        }
        
        private bool FilterCountries(Countries entity)
        {
            // Residence is matched on ResidenceCountryID alone, so changing that key changes which
            // country passes this filter.
            return (entity.CountryID == this.ResidenceCountryID);
        }

        private bool FilterCountries1(Countries entity)
        {
            // Nationality is matched on NationalityCountryID, which is kept apart from the
            // residence key, so the two links can point to different countries.
            return (entity.CountryID == this.NationalityCountryID);
        }
        
        private bool FilterJobLevels(JobLevels entity)
        {
            // A job level belongs to this person when its JobLevelID equals this person's
            // JobLevelID.
            return (entity.JobLevelID == this.JobLevelID);
        }

        private bool FilterLanguages(Languages entity)
        {
            // The primary language is matched on PrimaryLanguageID. When that is 0, only a
            // language with LanguageID 0 would match.
            return (entity.LanguageID == this.PrimaryLanguageID);
        }

        private bool FilterLanguages1(Languages entity)
        {
            // Comparing an int with an int? is false whenever SecondaryLanguageID is null. With no
            // secondary language, no Languages entity matches, not even one whose LanguageID is 0.
            return (entity.LanguageID == this.SecondaryLanguageID);
        }

        private bool FilterMultimedia(Multimedia entity)
        {
            return (entity.MultimediaID == this.ID);
        }

        private void AttachRequests(Requests entity)
        {
            // The request is pointed at this person when it is added to Requests.
            entity.People = this;
        }

        private void DetachRequests(Requests entity)
        {
            // The request's link is cleared when it is removed from Requests.
            entity.People = null;
        }

        private bool FilterRequests(Requests entity)
        {
            // Requests belong to this person by PersonID. A new person with ID 0 matches any
            // loaded request whose PersonID is 0.
            return (entity.PersonID == this.ID);
        }
    
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();

        /// <summary>
        /// This method is invoked before the value of the Availability property changes.
        /// </summary>
        partial void OnAvailabilityChanging(string value);

        /// <summary>
        /// This method is invoked after the value of the Availability property has changed.
        /// </summary>
        partial void OnAvailabilityChanged();

        /// <summary>
        /// This method is invoked before the value of the BirthDate property changes.
        /// </summary>
        partial void OnBirthDateChanging(DateTime value);

        /// <summary>
        /// This method is invoked after the value of the BirthDate property has changed.
        /// </summary>
        partial void OnBirthDateChanged();

        /// <summary>
        /// This method is invoked before the value of the BodyHeight property changes.
        /// </summary>
        partial void OnBodyHeightChanging(int value);

        /// <summary>
        /// This method is invoked after the value of the BodyHeight property has changed.
        /// </summary>
        partial void OnBodyHeightChanged();

        /// <summary>
        /// This method is invoked before the value of the BodySize property changes.
        /// </summary>
        partial void OnBodySizeChanging(int value);

        /// <summary>
        /// This method is invoked after the value of the BodySize property has changed.
        /// </summary>
        partial void OnBodySizeChanged();

        /// <summary>
        /// This method is invoked before the value of the CanBeNaked property changes.
        /// </summary>
        partial void OnCanBeNakedChanging(bool value);

        /// <summary>
        /// This method is invoked after the value of the CanBeNaked property has changed.
        /// </summary>
        partial void OnCanBeNakedChanged();

        /// <summary>
        /// This method is invoked before the value of the ChestMeasurement property changes.
        /// </summary>
        partial void OnChestMeasurementChanging(int value);

        /// <summary>
        /// This method is invoked after the value of the ChestMeasurement property has changed.
        /// </summary>
        partial void OnChestMeasurementChanged();

        /// <summary>
        /// This method is invoked before the value of the Countries property changes.
        /// </summary>
        partial void OnCountriesChanging(Countries value);

        /// <summary>
        /// This method is invoked after the value of the Countries property has changed.
        /// </summary>
        partial void OnCountriesChanged();

        /// <summary>
        /// This method is invoked before the value of the Countries1 property changes.
        /// </summary>
        partial void OnCountries1Changing(Countries value);

        /// <summary>
        /// This method is invoked after the value of the Countries1 property has changed.
        /// </summary>
        partial void OnCountries1Changed();

        /// <summary>
        /// This method is invoked before the value of the EmailAddress property changes.
        /// </summary>
        partial void OnEmailAddressChanging(string value);

        /// <summary>
        /// This method is invoked after the value of the EmailAddress property has changed.
        /// </summary>
        partial void OnEmailAddressChanged();

        /// <summary>
        /// This method is invoked before the value of the EndDate property changes.
        /// </summary>
        partial void OnEndDateChanging(DateTime? value);

        /// <summary>
        /// This method is invoked after the value of the EndDate property has changed.
        /// </summary>
        partial void OnEndDateChanged();

        /// <summary>
        /// This method is invoked before the value of the Experience property changes.
        /// </summary>
        partial void OnExperienceChanging(int value);

        /// <summary>
        /// This method is invoked after the value of the Experience property has changed.
        /// </summary>
        partial void OnExperienceChanged();

        /// <summary>
        /// This method is invoked before the value of the EyesColor property changes.
        /// </summary>
        partial void OnEyesColorChanging(string value);

        /// <summary>
        /// This method is invoked after the value of the EyesColor property has changed.
        /// </summary>
        partial void OnEyesColorChanged();

        /// <summary>
        /// This method is invoked before the value of the FirstName property changes.
        /// </summary>
        partial void OnFirstNameChanging(string value);

        /// <summary>
        /// This method is invoked after the value of the FirstName property has changed.
        /// </summary>
        partial void OnFirstNameChanged();

        /// <summary>
        /// This method is invoked before the value of the FiscalCode property changes.
        /// </summary>
        partial void OnFiscalCodeChanging(string value);

        /// <summary>
        /// This method is invoked after the value of the FiscalCode property has changed.
        /// </summary>
        partial void OnFiscalCodeChanged();

        /// <summary>
        /// This method is invoked before the value of the Gender property changes.
        /// </summary>
        partial void OnGenderChanging(string value);

        /// <summary>
        /// This method is invoked after the value of the Gender property has changed.
        /// </summary>
        partial void OnGenderChanged();

        /// <summary>
        /// This method is invoked before the value of the HairColor property changes.
        /// </summary>
        partial void OnHairColorChanging(string value);

        /// <summary>
        /// This method is invoked after the value of the HairColor property has changed.
        /// </summary>
        partial void OnHairColorChanged();

        /// <summary>
        /// This method is invoked before the value of the HipMeasurement property changes.
        /// </summary>
        partial void OnHipMeasurementChanging(int value);

        /// <summary>
        /// This method is invoked after the value of the HipMeasurement property has changed.
        /// </summary>
        partial void OnHipMeasurementChanged();

        /// <summary>
        /// This method is invoked before the value of the HourlyRate property changes.
        /// </summary>
        partial void OnHourlyRateChanging(decimal? value);

        /// <summary>
        /// This method is invoked after the value of the HourlyRate property has changed.
        /// </summary>
        partial void OnHourlyRateChanged();

        /// <summary>
        /// This method is invoked before the value of the ID property changes.
        /// </summary>
        partial void OnIDChanging(int value);

        /// <summary>
        /// This method is invoked after the value of the ID property has changed.
        /// </summary>
        partial void OnIDChanged();

        /// <summary>
        /// This method is invoked before the value of the InsertionDate property changes.
        /// </summary>
        partial void OnInsertionDateChanging(DateTime value);

        /// <summary>
        /// This method is invoked after the value of the InsertionDate property has changed.
        /// </summary>
        partial void OnInsertionDateChanged();

        /// <summary>
        /// This method is invoked before the value of the IsFeatured property changes.
        /// </summary>
        partial void OnIsFeaturedChanging(bool value);

        /// <summary>
        /// This method is invoked after the value of the IsFeatured property has changed.
        /// </summary>
        partial void OnIsFeaturedChanged();

        /// <summary>
        /// This method is invoked before the value of the IsVisible property changes.
        /// </summary>
        partial void OnIsVisibleChanging(bool value);

        /// <summary>
        /// This method is invoked after the value of the IsVisible property has changed.
        /// </summary>
        partial void OnIsVisibleChanged();

        /// <summary>
        /// This method is invoked before the value of the JobLevelID property changes.
        /// </summary>
        partial void OnJobLevelIDChanging(int value);

        /// <summary>
        /// This method is invoked after the value of the JobLevelID property has changed.
        /// </summary>
        partial void OnJobLevelIDChanged();

        /// <summary>
        /// This method is invoked before the value of the JobLevels property changes.
        /// </summary>
        partial void OnJobLevelsChanging(JobLevels value);

        /// <summary>
        /// This method is invoked after the value of the JobLevels property has changed.
        /// </summary>
        partial void OnJobLevelsChanged();

        /// <summary>
        /// This method is invoked before the value of the Languages property changes.
        /// </summary>
        partial void OnLanguagesChanging(Languages value);

        /// <summary>
        /// This method is invoked after the value of the Languages property has changed.
        /// </summary>
        partial void OnLanguagesChanged();

        /// <summary>
        /// This method is invoked before the value of the Languages1 property changes.
        /// </summary>
        partial void OnLanguages1Changing(Languages value);

        /// <summary>
        /// This method is invoked after the value of the Languages1 property has changed.
        /// </summary>
        partial void OnLanguages1Changed();

        /// <summary>
        /// This method is invoked before the value of the LastName property changes.
        /// </summary>
        partial void OnLastNameChanging(string value);

        /// <summary>
        /// This method is invoked after the value of the LastName property has changed.
        /// </summary>
        partial void OnLastNameChanged();

        /// <summary>
        /// This method is invoked before the value of the NationalityCountryID property changes.
        /// </summary>
        partial void OnNationalityCountryIDChanging(int value);

        /// <summary>
        /// This method is invoked after the value of the NationalityCountryID property has changed.
        /// </summary>
        partial void OnNationalityCountryIDChanged();

        /// <summary>
        /// This method is invoked before the value of the NickName property changes.
        /// </summary>
        partial void OnNickNameChanging(string value);

        /// <summary>
        /// This method is invoked after the value of the NickName property has changed.
        /// </summary>
        partial void OnNickNameChanged();

        /// <summary>
        /// This method is invoked before the value of the PhoneNumber property changes.
        /// </summary>
        partial void OnPhoneNumberChanging(string value);

        /// <summary>
        /// This method is invoked after the value of the PhoneNumber property has changed.
        /// </summary>
        partial void OnPhoneNumberChanged();

        /// <summary>
        /// This method is invoked before the value of the PrimaryLanguageID property changes.
        /// </summary>
        partial void OnPrimaryLanguageIDChanging(int value);

        /// <summary>
        /// This method is invoked after the value of the PrimaryLanguageID property has changed.
        /// </summary>
        partial void OnPrimaryLanguageIDChanged();

        /// <summary>
        /// This method is invoked before the value of the ResidenceCity property changes.
        /// </summary>
        partial void OnResidenceCityChanging(string value);

        /// <summary>
        /// This method is invoked after the value of the ResidenceCity property has changed.
        /// </summary>
        partial void OnResidenceCityChanged();

        /// <summary>
        /// This method is invoked before the value of the ResidenceCountryID property changes.
        /// </summary>
        partial void OnResidenceCountryIDChanging(int value);

        /// <summary>
        /// This method is invoked after the value of the ResidenceCountryID property has changed.
        /// </summary>
        partial void OnResidenceCountryIDChanged();

        /// <summary>
        /// This method is invoked before the value of the SecondaryLanguageID property changes.
        /// </summary>
        partial void OnSecondaryLanguageIDChanging(int? value);

        /// <summary>
        /// This method is invoked after the value of the SecondaryLanguageID property has changed.
        /// </summary>
        partial void OnSecondaryLanguageIDChanged();

        /// <summary>
        /// This method is invoked before the value of the ShoesSize property changes.
        /// </summary>
        partial void OnShoesSizeChanging(int value);

        /// <summary>
        /// This method is invoked after the value of the ShoesSize property has changed.
        /// </summary>
        partial void OnShoesSizeChanged();

        /// <summary>
        /// This method is invoked before the value of the StartDate property changes.
        /// </summary>
        partial void OnStartDateChanging(DateTime? value);

        /// <summary>
        /// This method is invoked after the value of the StartDate property has changed.
        /// </summary>
        partial void OnStartDateChanged();

        /// <summary>
        /// This method is invoked before the value of the Type property changes.
        /// </summary>
        partial void OnTypeChanging(string value);

        /// <summary>
        /// This method is invoked after the value of the Type property has changed.
        /// </summary>
        partial void OnTypeChanged();

        /// <summary>
        /// This method is invoked before the value of the VatCode property changes.
        /// </summary>
        partial void OnVatCodeChanging(string value);

        /// <summary>
        /// This method is invoked after the value of the VatCode property has changed.
        /// </summary>
        partial void OnVatCodeChanged();

        /// <summary>
        /// This method is invoked before the value of the WaistMeasurement property changes.
        /// </summary>
        partial void OnWaistMeasurementChanging(int value);

        /// <summary>
        /// This method is invoked after the value of the WaistMeasurement property has changed.
        /// </summary>
        partial void OnWaistMeasurementChanged();
        #endregion

        /// <summary>
        /// This returns the same value as the Key property ID, and the entity container uses it to
        /// tell instances apart. Two instances with ID 5 stand for one person. A new person still
        /// has ID 0 until one is assigned.
        /// </summary>
        public override object GetIdentity()
        {
            return this._id;
        }
    }
}
