namespace ValmeNia.ModelVirtualCasting.Web.RiaServices {
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ModelVirtualCastingModel", Name="People")]
    public class People : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new People object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="insertionDate">Initial value of the InsertionDate property.</param>
        /// <param name="firstName">Initial value of the FirstName property.</param>
        /// <param name="lastName">Initial value of the LastName property.</param>
        /// <param name="nickName">Initial value of the NickName property.</param>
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
        public static People CreatePeople(int id, global::System.DateTime insertionDate, string firstName, string lastName, string nickName, string gender, string emailAddress, global::System.DateTime birthDate, int nationalityCountryID, int residenceCountryID, string eyesColor, string hairColor, int bodyHeight, int bodySize, int shoesSize, int chestMeasurement, int waistMeasurement, int hipMeasurement, int experience, int jobLevelID, int primaryLanguageID, string availability, bool canBeNaked, bool isFeatured, bool isVisible, string type) {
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
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return _ID;
            }
            set {
                if ((_ID != value)) {
                    this.ReportPropertyChanging("ID");
                    this._ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime InsertionDate {
            get {
                return _InsertionDate;
            }
            set {
                this.ReportPropertyChanging("InsertionDate");
                this._InsertionDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("InsertionDate");
            }
        }
        private global::System.DateTime _InsertionDate;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FirstName {
            get {
                return _FirstName;
            }
            set {
                this.ReportPropertyChanging("FirstName");
                this._FirstName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("FirstName");
            }
        }
        private string _FirstName;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LastName {
            get {
                return _LastName;
            }
            set {
                this.ReportPropertyChanging("LastName");
                this._LastName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("LastName");
            }
        }
        private string _LastName;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NickName {
            get {
                return _NickName;
            }
            set {
                this.ReportPropertyChanging("NickName");
                this._NickName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("NickName");
            }
        }
        private string _NickName;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Gender {
            get {
                return _Gender;
            }
            set {
                this.ReportPropertyChanging("Gender");
                this._Gender = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Gender");
            }
        }
        private string _Gender;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EmailAddress {
            get {
                return _EmailAddress;
            }
            set {
                this.ReportPropertyChanging("EmailAddress");
                this._EmailAddress = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("EmailAddress");
            }
        }
        private string _EmailAddress;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PhoneNumber {
            get {
                return _PhoneNumber;
            }
            set {
                this.ReportPropertyChanging("PhoneNumber");
                this._PhoneNumber = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PhoneNumber");
            }
        }
        private string _PhoneNumber;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime BirthDate {
            get {
                return _BirthDate;
            }
            set {
                this.ReportPropertyChanging("BirthDate");
                this._BirthDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BirthDate");
            }
        }
        private global::System.DateTime _BirthDate;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int NationalityCountryID {
            get {
                return _NationalityCountryID;
            }
            set {
                this.ReportPropertyChanging("NationalityCountryID");
                this._NationalityCountryID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NationalityCountryID");
            }
        }
        private int _NationalityCountryID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ResidenceCity {
            get {
                return _ResidenceCity;
            }
            set {
                this.ReportPropertyChanging("ResidenceCity");
                this._ResidenceCity = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ResidenceCity");
            }
        }
        private string _ResidenceCity;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ResidenceCountryID {
            get {
                return _ResidenceCountryID;
            }
            set {
                this.ReportPropertyChanging("ResidenceCountryID");
                this._ResidenceCountryID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ResidenceCountryID");
            }
        }
        private int _ResidenceCountryID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FiscalCode {
            get {
                return _FiscalCode;
            }
            set {
                this.ReportPropertyChanging("FiscalCode");
                this._FiscalCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FiscalCode");
            }
        }
        private string _FiscalCode;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VatCode {
            get {
                return _VatCode;
            }
            set {
                this.ReportPropertyChanging("VatCode");
                this._VatCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("VatCode");
            }
        }
        private string _VatCode;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> HourlyRate {
            get {
                return _HourlyRate;
            }
            set {
                this.ReportPropertyChanging("HourlyRate");
                this._HourlyRate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HourlyRate");
            }
        }
        private global::System.Nullable<decimal> _HourlyRate;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> StartDate {
            get {
                return _StartDate;
            }
            set {
                this.ReportPropertyChanging("StartDate");
                this._StartDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("StartDate");
            }
        }
        private global::System.Nullable<global::System.DateTime> _StartDate;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> EndDate {
            get {
                return _EndDate;
            }
            set {
                this.ReportPropertyChanging("EndDate");
                this._EndDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EndDate");
            }
        }
        private global::System.Nullable<global::System.DateTime> _EndDate;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EyesColor {
            get {
                return _EyesColor;
            }
            set {
                this.ReportPropertyChanging("EyesColor");
                this._EyesColor = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("EyesColor");
            }
        }
        private string _EyesColor;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string HairColor {
            get {
                return _HairColor;
            }
            set {
                this.ReportPropertyChanging("HairColor");
                this._HairColor = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("HairColor");
            }
        }
        private string _HairColor;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int BodyHeight {
            get {
                return _BodyHeight;
            }
            set {
                this.ReportPropertyChanging("BodyHeight");
                this._BodyHeight = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BodyHeight");
            }
        }
        private int _BodyHeight;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int BodySize {
            get {
                return _BodySize;
            }
            set {
                this.ReportPropertyChanging("BodySize");
                this._BodySize = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BodySize");
            }
        }
        private int _BodySize;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ShoesSize {
            get {
                return _ShoesSize;
            }
            set {
                this.ReportPropertyChanging("ShoesSize");
                this._ShoesSize = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ShoesSize");
            }
        }
        private int _ShoesSize;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ChestMeasurement {
            get {
                return _ChestMeasurement;
            }
            set {
                this.ReportPropertyChanging("ChestMeasurement");
                this._ChestMeasurement = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ChestMeasurement");
            }
        }
        private int _ChestMeasurement;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int WaistMeasurement {
            get {
                return _WaistMeasurement;
            }
            set {
                this.ReportPropertyChanging("WaistMeasurement");
                this._WaistMeasurement = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("WaistMeasurement");
            }
        }
        private int _WaistMeasurement;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int HipMeasurement {
            get {
                return _HipMeasurement;
            }
            set {
                this.ReportPropertyChanging("HipMeasurement");
                this._HipMeasurement = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HipMeasurement");
            }
        }
        private int _HipMeasurement;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int Experience {
            get {
                return _Experience;
            }
            set {
                this.ReportPropertyChanging("Experience");
                this._Experience = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Experience");
            }
        }
        private int _Experience;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int JobLevelID {
            get {
                return _JobLevelID;
            }
            set {
                this.ReportPropertyChanging("JobLevelID");
                this._JobLevelID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("JobLevelID");
            }
        }
        private int _JobLevelID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PrimaryLanguageID {
            get {
                return _PrimaryLanguageID;
            }
            set {
                this.ReportPropertyChanging("PrimaryLanguageID");
                this._PrimaryLanguageID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PrimaryLanguageID");
            }
        }
        private int _PrimaryLanguageID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> SecondaryLanguageID {
            get {
                return _SecondaryLanguageID;
            }
            set {
                this.ReportPropertyChanging("SecondaryLanguageID");
                this._SecondaryLanguageID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SecondaryLanguageID");
            }
        }
        private global::System.Nullable<int> _SecondaryLanguageID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string Availability {
            get {
                return _Availability;
            }
            set {
                this.ReportPropertyChanging("Availability");
                this._Availability = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Availability");
            }
        }
        private string _Availability;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool CanBeNaked {
            get {
                return _CanBeNaked;
            }
            set {
                this.ReportPropertyChanging("CanBeNaked");
                this._CanBeNaked = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CanBeNaked");
            }
        }
        private bool _CanBeNaked;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsFeatured {
            get {
                return _IsFeatured;
            }
            set {
                this.ReportPropertyChanging("IsFeatured");
                this._IsFeatured = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsFeatured");
            }
        }
        private bool _IsFeatured;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsVisible {
            get {
                return _IsVisible;
            }
            set {
                this.ReportPropertyChanging("IsVisible");
                this._IsVisible = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsVisible");
            }
        }
        private bool _IsVisible;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Type {
            get {
                return _Type;
            }
            set {
                this.ReportPropertyChanging("Type");
                this._Type = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Type");
            }
        }
        private string _Type;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ModelVirtualCastingModel", "FK_People_Countries1", "Countries")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public Countries Countries {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.
                    GetRelatedReference<Countries>("ModelVirtualCastingModel.FK_People_Countries1", "Countries").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Countries>("ModelVirtualCastingModel.FK_People_Countries1", "Countries").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Countries> CountriesReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Countries>("ModelVirtualCastingModel.FK_People_Countries1", "Countries");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Countries>("ModelVirtualCastingModel.FK_People_Countries1", "Countries", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ModelVirtualCastingModel", "FK_People_Countries2", "Countries")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public Countries Countries1 {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.
                    GetRelatedReference<Countries>("ModelVirtualCastingModel.FK_People_Countries2", "Countries").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Countries>("ModelVirtualCastingModel.FK_People_Countries2", "Countries").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Countries> Countries1Reference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Countries>("ModelVirtualCastingModel.FK_People_Countries2", "Countries");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Countries>("ModelVirtualCastingModel.FK_People_Countries2", "Countries", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ModelVirtualCastingModel", "FK_People_JobLevels", "JobLevels")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public JobLevels JobLevels {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.
                    GetRelatedReference<JobLevels>("ModelVirtualCastingModel.FK_People_JobLevels", "JobLevels").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JobLevels>("ModelVirtualCastingModel.FK_People_JobLevels", "JobLevels").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<JobLevels> JobLevelsReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JobLevels>("ModelVirtualCastingModel.FK_People_JobLevels", "JobLevels");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<JobLevels>("ModelVirtualCastingModel.FK_People_JobLevels", "JobLevels", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ModelVirtualCastingModel", "FK_People_Languages1", "Languages")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public Languages Languages {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.
                    GetRelatedReference<Languages>("ModelVirtualCastingModel.FK_People_Languages1", "Languages").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Languages>("ModelVirtualCastingModel.FK_People_Languages1", "Languages").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Languages> LanguagesReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Languages>("ModelVirtualCastingModel.FK_People_Languages1", "Languages");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Languages>("ModelVirtualCastingModel.FK_People_Languages1", "Languages", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ModelVirtualCastingModel", "FK_People_Languages2", "Languages")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public Languages Languages1 {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.
                    GetRelatedReference<Languages>("ModelVirtualCastingModel.FK_People_Languages2", "Languages").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Languages>("ModelVirtualCastingModel.FK_People_Languages2", "Languages").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Languages> Languages1Reference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Languages>("ModelVirtualCastingModel.FK_People_Languages2", "Languages");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Languages>("ModelVirtualCastingModel.FK_People_Languages2", "Languages", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ModelVirtualCastingModel", "FK_Requests_People", "Requests")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<Requests> Requests {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<Requests>("ModelVirtualCastingModel.FK_Requests_People", "Requests");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<Requests>("ModelVirtualCastingModel.FK_Requests_People", "Requests", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ModelVirtualCastingModel", "PeopleJobTypes", "JobTypes")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<JobTypes> JobTypes {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<JobTypes>("ModelVirtualCastingModel.PeopleJobTypes", "JobTypes");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<JobTypes>("ModelVirtualCastingModel.PeopleJobTypes", "JobTypes", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ModelVirtualCastingModel", "PeopleMultimedia", "Multimedia")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<Multimedia> Multimedia {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<Multimedia>("ModelVirtualCastingModel.PeopleMultimedia", "Multimedia");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<Multimedia>("ModelVirtualCastingModel.PeopleMultimedia", "Multimedia", value);
                }
            }
        }    
    }
}
