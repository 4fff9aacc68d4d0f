namespace ValmeNia.ModelVirtualCasting.Web.RiaServices
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Server;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="ModelVirtualCastingModel", Name="People")]
    [MetadataTypeAttribute(typeof(People.PeopleMetadata))]
    public class People : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new People object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="insertionDate">Initial value of the InsertionDate property.</param>
        /// <param name="firstName">Initial value of the FirstName property.</param>
        /// <param name="lastName">Initial value of the LastName property.</param>
        /// <param name="nickName">Initial value of the Nickname property.</param>
        /// <param name="gender">Initial value of the Gender property.</param>
        /// <param name="emailAddress">Initial value of the EmailAddress property.</param>
        /// <param name="birthDate">Initial value of the BirthDate property.</param>
        /// <param name="nationalityCountryID">Initial value of the NationalityCountryID property.</param>
        /// <param name="residenceCountryID">Initial value of the ResidenceCountryID property.</param>
        /// <param name="eyesColor">Initial value of the EyesColor property.</param>
        /// <param name="hairColor">Initial value of the HairColor property.</param>
        /// <param name="bodyHeight">Initial value of the BodyHeight property.</param>
        /// <param name="bodySize">Initial value of the BodySize property.</param>
        /// <param name="shoesSize">Initial value of the ShoesSize property.</param>
        /// <param name="chestMeasurement">Initial value of the ChestMeasurement property.</param>
        /// <param name="waistMeasurement">Initial value of the WaistMeasurement property.</param>
        /// <param name="hipMeasurement">Initial value of the HipMeasurement property.</param>
        /// <param name="experience">Initial value of the Experience property.</param>
        /// <param name="jobLevelID">Initial value of the JobLevelID property.</param>
        /// <param name="primaryLanguageID">Initial value of the PrimaryLanguageID property.</param>
        /// <param name="availability">Initial value of the Availability property.</param>
        /// <param name="canBeNaked">Initial value of the CanBeNaked property.</param>
        /// <param name="isFeatured">Initial value of the IsFeatured property.</param>
        /// <param name="isVisible">Initial value of the IsVisible property.</param>
        /// <param name="type">Initial value of the Type property.</param>
        public static People CreatePeople(int id, global::System.DateTime insertionDate, global::System.String firstName, global::System.String lastName, global::System.String nickName, global::System.String gender, global::System.String emailAddress, global::System.DateTime birthDate, int nationalityCountryID, int residenceCountryID, global::System.String eyesColor, global::System.String hairColor, int bodyHeight, int bodySize, int shoesSize, int chestMeasurement, int waistMeasurement, int hipMeasurement, int experience, int jobLevelID, int primaryLanguageID, global::System.String availability, bool canBeNaked, bool isFeatured, bool isVisible, global::System.String type)
        {
            People people = new People();
            people.ID = id;
            people.InsertionDate = insertionDate;
            people.FirstName = firstName;
            people.LastName = lastName;
            people.NickName = nickName;
            people.Gender = gender;
            people.EmailAddress = emailAddress;
            people.BirthDate = birthDate;
            people.NationalityCountryID = nationalityCountryID;
            people.ResidenceCountryID = residenceCountryID;
            people.EyesColor = eyesColor;
            people.HairColor = hairColor;
            people.BodyHeight = bodyHeight;
            people.BodySize = bodySize;
            people.ShoesSize = shoesSize;
            people.ChestMeasurement = chestMeasurement;
            people.WaistMeasurement = waistMeasurement;
            people.HipMeasurement = hipMeasurement;
            people.Experience = experience;
            people.JobLevelID = jobLevelID;
            people.PrimaryLanguageID = primaryLanguageID;
            people.Availability = availability;
            people.CanBeNaked = canBeNaked;
            people.IsFeatured = isFeatured;
            people.IsVisible = isVisible;
            people.Type = type;
            return people;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                if (this._ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime InsertionDate
        {
            get
            {
                return this._InsertionDate;
            }
            set
            {
                this.ReportPropertyChanging("InsertionDate");
                this._InsertionDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("InsertionDate");
            }
        }
        private global::System.DateTime _InsertionDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FirstName
        {
            get
            {
                return this._FirstName;
            }
            set
            {
                this.ReportPropertyChanging("FirstName");
                this._FirstName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("FirstName");
            }
        }
        private global::System.String _FirstName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String LastName
        {
            get
            {
                return this._LastName;
            }
            set
            {
                this.ReportPropertyChanging("LastName");
                this._LastName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("LastName");
            }
        }
        private global::System.String _LastName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NickName
        {
            get
            {
                return this._NickName;
            }
            set
            {
                this.ReportPropertyChanging("NickName");
                this._NickName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("NickName");
            }
        }
        private global::System.String _NickName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Gender
        {
            get
            {
                return this._Gender;
            }
            set
            {
                this.ReportPropertyChanging("Gender");
                this._Gender = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Gender");
            }
        }
        private global::System.String _Gender;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String EmailAddress
        {
            get
            {
                return this._EmailAddress;
            }
            set
            {
                this.ReportPropertyChanging("EmailAddress");
                this._EmailAddress = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("EmailAddress");
            }
        }
        private global::System.String _EmailAddress;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PhoneNumber
        {
            get
            {
                return this._PhoneNumber;
            }
            set
            {
                this.ReportPropertyChanging("PhoneNumber");
                this._PhoneNumber = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PhoneNumber");
            }
        }
        private global::System.String _PhoneNumber;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime BirthDate
        {
            get
            {
                return this._BirthDate;
            }
            set
            {
                this.ReportPropertyChanging("BirthDate");
                this._BirthDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BirthDate");
            }
        }
        private global::System.DateTime _BirthDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int NationalityCountryID
        {
            get
            {
                return this._NationalityCountryID;
            }
            set
            {
                this.ReportPropertyChanging("NationalityCountryID");
                this._NationalityCountryID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NationalityCountryID");
            }
        }
        private int _NationalityCountryID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ResidenceCity
        {
            get
            {
                return this._ResidenceCity;
            }
            set
            {
                this.ReportPropertyChanging("ResidenceCity");
                this._ResidenceCity = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ResidenceCity");
            }
        }
        private global::System.String _ResidenceCity;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ResidenceCountryID
        {
            get
            {
                return this._ResidenceCountryID;
            }
            set
            {
                this.ReportPropertyChanging("ResidenceCountryID");
                this._ResidenceCountryID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ResidenceCountryID");
            }
        }
        private int _ResidenceCountryID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FiscalCode
        {
            get
            {
                return this._FiscalCode;
            }
            set
            {
                this.ReportPropertyChanging("FiscalCode");
                this._FiscalCode = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FiscalCode");
            }
        }
        private global::System.String _FiscalCode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VatCode
        {
            get
            {
                return this._VatCode;
            }
            set
            {
                this.ReportPropertyChanging("VatCode");
                this._VatCode = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("VatCode");
            }
        }
        private global::System.String _VatCode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> HourlyRate
        {
            get
            {
                return this._HourlyRate;
            }
            set
            {
                this.ReportPropertyChanging("HourlyRate");
                this._HourlyRate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HourlyRate");
            }
        }
        private Nullable<global::System.Decimal> _HourlyRate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> StartDate
        {
            get
            {
                return this._StartDate;
            }
            set
            {
                this.ReportPropertyChanging("StartDate");
                this._StartDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("StartDate");
            }
        }
        private Nullable<global::System.DateTime> _StartDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> EndDate
        {
            get
            {
                return this._EndDate;
            }
            set
            {
                this.ReportPropertyChanging("EndDate");
                this._EndDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EndDate");
            }
        }
        private Nullable<global::System.DateTime> _EndDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String EyesColor
        {
            get
            {
                return this._EyesColor;
            }
            set
            {
                this.ReportPropertyChanging("EyesColor");
                this._EyesColor = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("EyesColor");
            }
        }
        private global::System.String _EyesColor;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String HairColor
        {
            get
            {
                return this._HairColor;
            }
            set
            {
                this.ReportPropertyChanging("HairColor");
                this._HairColor = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("HairColor");
            }
        }
        private global::System.String _HairColor;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int BodyHeight
        {
            get
            {
                return this._BodyHeight;
            }
            set
            {
                this.ReportPropertyChanging("BodyHeight");
                this._BodyHeight = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BodyHeight");
            }
        }
        private int _BodyHeight;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int BodySize
        {
            get
            {
                return this._BodySize;
            }
            set
            {
                this.ReportPropertyChanging("BodySize");
                this._BodySize = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BodySize");
            }
        }
        private int _BodySize;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ShoesSize
        {
            get
            {
                return this._ShoesSize;
            }
            set
            {
                this.ReportPropertyChanging("ShoesSize");
                this._ShoesSize = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ShoesSize");
            }
        }
        private int _ShoesSize;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ChestMeasurement
        {
            get
            {
                return this._ChestMeasurement;
            }
            set
            {
                this.ReportPropertyChanging("ChestMeasurement");
                this._ChestMeasurement = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ChestMeasurement");
            }
        }
        private int _ChestMeasurement;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int WaistMeasurement
        {
            get
            {
                return this._WaistMeasurement;
            }
            set
            {
                this.ReportPropertyChanging("WaistMeasurement");
                this._WaistMeasurement = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("WaistMeasurement");
            }
        }
        private int _WaistMeasurement;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int HipMeasurement
        {
            get
            {
                return this._HipMeasurement;
            }
            set
            {
                this.ReportPropertyChanging("HipMeasurement");
                this._HipMeasurement = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HipMeasurement");
            }
        }
        private int _HipMeasurement;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Experience
        {
            get
            {
                return this._Experience;
            }
            set
            {
                this.ReportPropertyChanging("Experience");
                this._Experience = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Experience");
            }
        }
        private int _Experience;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int JobLevelID
        {
            get
            {
                return this._JobLevelID;
            }
            set
            {
                this.ReportPropertyChanging("JobLevelID");
                this._JobLevelID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("JobLevelID");
            }
        }
        private int _JobLevelID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int PrimaryLanguageID
        {
            get
            {
                return this._PrimaryLanguageID;
            }
            set
            {
                this.ReportPropertyChanging("PrimaryLanguageID");
                this._PrimaryLanguageID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PrimaryLanguageID");
            }
        }
        private int _PrimaryLanguageID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> SecondaryLanguageID
        {
            get
            {
                return this._SecondaryLanguageID;
            }
            set
            {
                this.ReportPropertyChanging("SecondaryLanguageID");
                this._SecondaryLanguageID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SecondaryLanguageID");
            }
        }
        private Nullable<int> _SecondaryLanguageID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Availability
        {
            get
            {
                return this._Availability;
            }
            set
            {
                this.ReportPropertyChanging("Availability");
                this._Availability = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Availability");
            }
        }
        private global::System.String _Availability;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool CanBeNaked
        {
            get
            {
                return this._CanBeNaked;
            }
            set
            {
                this.ReportPropertyChanging("CanBeNaked");
                this._CanBeNaked = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CanBeNaked");
            }
        }
        private bool _CanBeNaked;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool IsFeatured
        {
            get
            {
                return this._IsFeatured;
            }
            set
            {
                this.ReportPropertyChanging("IsFeatured");
                this._IsFeatured = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsFeatured");
            }
        }
        private bool _IsFeatured;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool IsVisible
        {
            get
            {
                return this._IsVisible;
            }
            set
            {
                this.ReportPropertyChanging("IsVisible");
                this._IsVisible = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsVisible");
            }
        }
        private bool _IsVisible;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Type
        {
            get
            {
                return this._Type;
            }
            set
            {
                this.ReportPropertyChanging("Type");
                this._Type = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Type");
            }
        }
        private global::System.String _Type;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ModelVirtualCastingModel", "FK_People_Countries1", "Countries")]
        public Countries Countries
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Countries>("ModelVirtualCastingModel.FK_People_Countries1", "Countries").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Countries>("ModelVirtualCastingModel.FK_People_Countries1", "Countries").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Countries> CountriesReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Countries>("ModelVirtualCastingModel.FK_People_Countries1", "Countries");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Countries>("ModelVirtualCastingModel.FK_People_Countries1", "Countries", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ModelVirtualCastingModel", "FK_People_Countries2", "Countries")]
        public Countries Countries1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Countries>("ModelVirtualCastingModel.FK_People_Countries2", "Countries").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Countries>("ModelVirtualCastingModel.FK_People_Countries2", "Countries").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Countries> Countries1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Countries>("ModelVirtualCastingModel.FK_People_Countries2", "Countries");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Countries>("ModelVirtualCastingModel.FK_People_Countries2", "Countries", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ModelVirtualCastingModel", "FK_People_JobLevels", "JobLevels")]
        public JobLevels JobLevels
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JobLevels>("ModelVirtualCastingModel.FK_People_JobLevels", "JobLevels").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JobLevels>("ModelVirtualCastingModel.FK_People_JobLevels", "JobLevels").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<JobLevels> JobLevelsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JobLevels>("ModelVirtualCastingModel.FK_People_JobLevels", "JobLevels");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<JobLevels>("ModelVirtualCastingModel.FK_People_JobLevels", "JobLevels", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ModelVirtualCastingModel", "FK_People_Languages1", "Languages")]
        public Languages Languages
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Languages>("ModelVirtualCastingModel.FK_People_Languages1", "Languages").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Languages>("ModelVirtualCastingModel.FK_People_Languages1", "Languages").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Languages> LanguagesReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Languages>("ModelVirtualCastingModel.FK_People_Languages1", "Languages");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Languages>("ModelVirtualCastingModel.FK_People_Languages1", "Languages", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ModelVirtualCastingModel", "FK_People_Languages2", "Languages")]
        public Languages Languages1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Languages>("ModelVirtualCastingModel.FK_People_Languages2", "Languages").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Languages>("ModelVirtualCastingModel.FK_People_Languages2", "Languages").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Languages> Languages1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Languages>("ModelVirtualCastingModel.FK_People_Languages2", "Languages");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Languages>("ModelVirtualCastingModel.FK_People_Languages2", "Languages", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ModelVirtualCastingModel", "FK_Requests_People", "Requests")]
        public EntityCollection<Requests> Requests
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Requests>("ModelVirtualCastingModel.FK_Requests_People", "Requests");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Requests>("ModelVirtualCastingModel.FK_Requests_People", "Requests", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ModelVirtualCastingModel", "PeopleJobTypes", "JobTypes")]
        public EntityCollection<JobTypes> JobTypes
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<JobTypes>("ModelVirtualCastingModel.PeopleJobTypes", "JobTypes");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<JobTypes>("ModelVirtualCastingModel.PeopleJobTypes", "JobTypes", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ModelVirtualCastingModel", "PeopleMultimedia", "Multimedia")]
        public EntityCollection<Multimedia> Multimedia
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Multimedia>("ModelVirtualCastingModel.PeopleMultimedia", "Multimedia");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Multimedia>("ModelVirtualCastingModel.PeopleMultimedia", "Multimedia", value);
                }
            }
        }

        #endregion

        internal sealed class PeopleMetadata
        {
            private PeopleMetadata()
            {
            }
    
            public string Availability { get; set; }
    
            public System.DateTime BirthDate { get; set; }
        
            public int BodyHeight { get; set; }
        
            public int BodySize { get; set; }
        
            public bool CanBeNaked { get; set; }
        
            public int ChestMeasurement { get; set; }
        
            public Countries Countries { get; set; }

            public Countries Countries1 { get; set; }
    
            public string EmailAddress { get; set; }
        
            public Nullable<System.DateTime> EndDate { get; set; }
        
            public int Experience { get; set; }
        
            public string EyesColor { get; set; }
        
            public string FirstName { get; set; }
        
            public string FiscalCode { get; set; }
        
            public string Gender { get; set; }
        
            public string HairColor { get; set; }
        
            public int HipMeasurement { get; set; }
        
            public Nullable<decimal> HourlyRate { get; set; }
        
            [Key()]
            public int ID { get; set; }
        
            public System.DateTime InsertionDate { get; set; }
        
            public bool IsFeatured { get; set; }
        
            public bool IsVisible { get; set; }
        
            public int JobLevelID { get; set; }
        
            public JobLevels JobLevels { get; set; }
        
            public EntityCollection<JobTypes> JobTypes { get; set; }

            public Languages Languages { get; set; }

            public Languages Languages1 { get; set; }
    
            public string LastName { get; set; }

            [Association("Multimedia", "ID", "MultimediaID")]
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public EntityCollection<Multimedia> Multimedia { get; set; }

            public int NationalityCountryID { get; set; }
        
            public string NickName { get; set; }
        
            public string PhoneNumber { get; set; }
        
            public int PrimaryLanguageID { get; set; }
        
            public EntityCollection<Requests> Requests { get; set; }
        
            public string ResidenceCity { get; set; }
        
            public int ResidenceCountryID { get; set; }
        
            public Nullable<int> SecondaryLanguageID { get; set; }
        
            public int ShoesSize { get; set; }
        
            public Nullable<System.DateTime> StartDate { get; set; }
            
            public string Type { get; set; }
            
            public string VatCode { get; set; }
            
            public int WaistMeasurement { get; set; }
        }
    }
}
