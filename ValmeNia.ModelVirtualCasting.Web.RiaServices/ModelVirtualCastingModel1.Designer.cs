namespace ValmeNia.ModelVirtualCasting.Web.RiaServices
{
    using System;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public class ModelVirtualCastingEntities : ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Initializes a new ModelVirtualCastingEntities object using the connection string found in the 'ModelVirtualCastingEntities1' section of the application configuration file.
        /// </summary>
        public ModelVirtualCastingEntities() : base("name=ModelVirtualCastingEntities1", "ModelVirtualCastingEntities")
        {
            ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Initialize a new ModelVirtualCastingEntities object.
        /// </summary>
        public ModelVirtualCastingEntities(string connectionString) : base(connectionString, "ModelVirtualCastingEntities")
        {
            ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Initialize a new ModelVirtualCastingEntities object.
        /// </summary>
        public ModelVirtualCastingEntities(EntityConnection connection) : base(connection, "ModelVirtualCastingEntities")
        {
            ContextOptions.LazyLoadingEnabled = true;
        }

        #endregion

        #region ObjectSet Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Countries> Countries
        {
            get
            {
                if ((_Countries == null))
                {
                    _Countries = base.CreateObjectSet<Countries>("Countries");
                }
                return _Countries;
            }
        }
        private ObjectSet<Countries> _Countries;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<JobLevels> JobLevels
        {
            get
            {
                if ((_JobLevels == null))
                {
                    _JobLevels = base.CreateObjectSet<JobLevels>("JobLevels");
                }
                return _JobLevels;
            }
        }
        private ObjectSet<JobLevels> _JobLevels;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<JobTypes> JobTypes
        {
            get
            {
                if ((_JobTypes == null))
                {
                    _JobTypes = base.CreateObjectSet<JobTypes>("JobTypes");
                }
                return _JobTypes;
            }
        }
        private ObjectSet<JobTypes> _JobTypes;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Languages> Languages
        {
            get
            {
                if ((_Languages == null))
                {
                    _Languages = base.CreateObjectSet<Languages>("Languages");
                }
                return _Languages;
            }
        }
        private ObjectSet<Languages> _Languages;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Multimedia> Multimedia
        {
            get
            {
                if ((_Multimedia == null))
                {
                    _Multimedia = base.CreateObjectSet<Multimedia>("Multimedia");
                }
                return _Multimedia;
            }
        }
        private ObjectSet<Multimedia> _Multimedia;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<News> News
        {
            get
            {
                if ((_News == null))
                {
                    _News = base.CreateObjectSet<News>("News");
                }
                return _News;
            }
        }
        private ObjectSet<News> _News;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<People> People
        {
            get
            {
                if ((_People == null))
                {
                    _People = base.CreateObjectSet<People>("People");
                }
                return _People;
            }
        }
        private ObjectSet<People> _People;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Requests> Requests
        {
            get
            {
                if ((_Requests == null))
                {
                    _Requests = base.CreateObjectSet<Requests>("Requests");
                }
                return _Requests;
            }
        }
        private ObjectSet<Requests> _Requests;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Roles> Roles
        {
            get
            {
                if ((_Roles == null))
                {
                    _Roles = base.CreateObjectSet<Roles>("Roles");
                }
                return _Roles;
            }
        }
        private ObjectSet<Roles> _Roles;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Users> Users
        {
            get
            {
                if ((_Users == null))
                {
                    _Users = base.CreateObjectSet<Users>("Users");
                }
                return _Users;
            }
        }
        private ObjectSet<Users> _Users;

        #endregion
        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Countries EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCountries(Countries countries)
        {
            base.AddObject("Countries", countries);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the JobLevels EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToJobLevels(JobLevels jobLevels)
        {
            base.AddObject("JobLevels", jobLevels);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the JobTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToJobTypes(JobTypes jobTypes)
        {
            base.AddObject("JobTypes", jobTypes);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Languages EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToLanguages(Languages languages)
        {
            base.AddObject("Languages", languages);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Multimedia EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMultimedia(Multimedia multimedia)
        {
            base.AddObject("Multimedia", multimedia);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the News EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToNews(News news)
        {
            base.AddObject("News", news);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the People EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToPeople(People people)
        {
            base.AddObject("People", people);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Requests EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToRequests(Requests requests)
        {
            base.AddObject("Requests", requests);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Roles EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToRoles(Roles roles)
        {
            base.AddObject("Roles", roles);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Users EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToUsers(Users users)
        {
            base.AddObject("Users", users);
        }

        #endregion
    }

    #endregion

    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ModelVirtualCastingModel", Name="Countries")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Countries : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Countries object.
        /// </summary>
        /// <param name="countryID">Initial value of the CountryID property.</param>
        /// <param name="countryName">Initial value of the CountryName property.</param>
        /// <param name="isoCode">Initial value of the IsoCode property.</param>
        public static Countries CreateCountries(global::System.Int32 countryID, global::System.String countryName, global::System.String isoCode)
        {
            Countries countries = new Countries();
            countries.CountryID = countryID;
            countries.CountryName = countryName;
            countries.IsoCode = isoCode;
            return countries;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 CountryID
        {
            get
            {
                return _CountryID;
            }
            set
            {
                if (_CountryID != value)
                {
                    ReportPropertyChanging("CountryID");
                    _CountryID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CountryID");
                }
            }
        }
        private global::System.Int32 _CountryID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CountryName
        {
            get
            {
                return _CountryName;
            }
            set
            {
                ReportPropertyChanging("CountryName");
                _CountryName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CountryName");
            }
        }
        private global::System.String _CountryName;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String IsoCode
        {
            get
            {
                return _IsoCode;
            }
            set
            {
                ReportPropertyChanging("IsoCode");
                _IsoCode = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("IsoCode");
            }
        }
        private global::System.String _IsoCode;

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ModelVirtualCastingModel", "FK_People_Countries1", "People")]
        public EntityCollection<People> People
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<People>("ModelVirtualCastingModel.FK_People_Countries1", "People");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<People>("ModelVirtualCastingModel.FK_People_Countries1", "People", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ModelVirtualCastingModel", "FK_People_Countries2", "People")]
        public EntityCollection<People> People1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<People>("ModelVirtualCastingModel.FK_People_Countries2", "People");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<People>("ModelVirtualCastingModel.FK_People_Countries2", "People", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ModelVirtualCastingModel", Name="JobLevels")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class JobLevels : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new JobLevels object.
        /// </summary>
        /// <param name="jobLevelID">Initial value of the JobLevelID property.</param>
        /// <param name="jobLevelName">Initial value of the JobLevelName property.</param>
        /// <param name="priority">Initial value of the Priority property.</param>
        public static JobLevels CreateJobLevels(global::System.Int32 jobLevelID, global::System.String jobLevelName, global::System.Int32 priority)
        {
            JobLevels jobLevels = new JobLevels();
            jobLevels.JobLevelID = jobLevelID;
            jobLevels.JobLevelName = jobLevelName;
            jobLevels.Priority = priority;
            return jobLevels;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 JobLevelID
        {
            get
            {
                return _JobLevelID;
            }
            set
            {
                if (_JobLevelID != value)
                {
                    ReportPropertyChanging("JobLevelID");
                    _JobLevelID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("JobLevelID");
                }
            }
        }
        private global::System.Int32 _JobLevelID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String JobLevelName
        {
            get
            {
                return _JobLevelName;
            }
            set
            {
                ReportPropertyChanging("JobLevelName");
                _JobLevelName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("JobLevelName");
            }
        }
        private global::System.String _JobLevelName;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Priority
        {
            get
            {
                return _Priority;
            }
            set
            {
                ReportPropertyChanging("Priority");
                _Priority = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Priority");
            }
        }
        private global::System.Int32 _Priority;

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ModelVirtualCastingModel", "FK_People_JobLevels", "People")]
        public EntityCollection<People> People
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<People>("ModelVirtualCastingModel.FK_People_JobLevels", "People");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<People>("ModelVirtualCastingModel.FK_People_JobLevels", "People", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ModelVirtualCastingModel", Name="JobTypes")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class JobTypes : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new JobTypes object.
        /// </summary>
        /// <param name="jobTypeID">Initial value of the JobTypeID property.</param>
        /// <param name="jobTypeName">Initial value of the JobTypeName property.</param>
        /// <param name="priority">Initial value of the Priority property.</param>
        public static JobTypes CreateJobTypes(global::System.Int32 jobTypeID, global::System.String jobTypeName, global::System.Int32 priority)
        {
            JobTypes jobTypes = new JobTypes();
            jobTypes.JobTypeID = jobTypeID;
            jobTypes.JobTypeName = jobTypeName;
            jobTypes.Priority = priority;
            return jobTypes;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 JobTypeID
        {
            get
            {
                return _JobTypeID;
            }
            set
            {
                if (_JobTypeID != value)
                {
                    ReportPropertyChanging("JobTypeID");
                    _JobTypeID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("JobTypeID");
                }
            }
        }
        private global::System.Int32 _JobTypeID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String JobTypeName
        {
            get
            {
                return _JobTypeName;
            }
            set
            {
                ReportPropertyChanging("JobTypeName");
                _JobTypeName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("JobTypeName");
            }
        }
        private global::System.String _JobTypeName;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Priority
        {
            get
            {
                return _Priority;
            }
            set
            {
                ReportPropertyChanging("Priority");
                _Priority = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Priority");
            }
        }
        private global::System.Int32 _Priority;

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ModelVirtualCastingModel", "FK_Requests_JobTypes", "Requests")]
        public EntityCollection<Requests> Requests
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Requests>("ModelVirtualCastingModel.FK_Requests_JobTypes", "Requests");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Requests>("ModelVirtualCastingModel.FK_Requests_JobTypes", "Requests", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ModelVirtualCastingModel", "PeopleJobTypes", "People")]
        public EntityCollection<People> People
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<People>("ModelVirtualCastingModel.PeopleJobTypes", "People");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<People>("ModelVirtualCastingModel.PeopleJobTypes", "People", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ModelVirtualCastingModel", Name="Languages")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Languages : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Languages object.
        /// </summary>
        /// <param name="languageID">Initial value of the LanguageID property.</param>
        /// <param name="languageName">Initial value of the LanguageName property.</param>
        /// <param name="isoCode">Initial value of the IsoCode property.</param>
        /// <param name="priority">Initial value of the Priority property.</param>
        public static Languages CreateLanguages(global::System.Int32 languageID, global::System.String languageName, global::System.String isoCode, global::System.Int32 priority)
        {
            Languages languages = new Languages();
            languages.LanguageID = languageID;
            languages.LanguageName = languageName;
            languages.IsoCode = isoCode;
            languages.Priority = priority;
            return languages;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 LanguageID
        {
            get
            {
                return _LanguageID;
            }
            set
            {
                if (_LanguageID != value)
                {
                    ReportPropertyChanging("LanguageID");
                    _LanguageID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("LanguageID");
                }
            }
        }
        private global::System.Int32 _LanguageID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String LanguageName
        {
            get
            {
                return _LanguageName;
            }
            set
            {
                ReportPropertyChanging("LanguageName");
                _LanguageName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("LanguageName");
            }
        }
        private global::System.String _LanguageName;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String IsoCode
        {
            get
            {
                return _IsoCode;
            }
            set
            {
                ReportPropertyChanging("IsoCode");
                _IsoCode = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("IsoCode");
            }
        }
        private global::System.String _IsoCode;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Priority
        {
            get
            {
                return _Priority;
            }
            set
            {
                ReportPropertyChanging("Priority");
                _Priority = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Priority");
            }
        }
        private global::System.Int32 _Priority;

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ModelVirtualCastingModel", "FK_People_Languages1", "People")]
        public EntityCollection<People> People
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<People>("ModelVirtualCastingModel.FK_People_Languages1", "People");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<People>("ModelVirtualCastingModel.FK_People_Languages1", "People", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ModelVirtualCastingModel", "FK_People_Languages2", "People")]
        public EntityCollection<People> People1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<People>("ModelVirtualCastingModel.FK_People_Languages2", "People");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<People>("ModelVirtualCastingModel.FK_People_Languages2", "People", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ModelVirtualCastingModel", Name="Multimedia")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Multimedia : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Multimedia object.
        /// </summary>
        /// <param name="multimediaID">Initial value of the MultimediaID property.</param>
        /// <param name="multimediaType">Initial value of the MultimediaType property.</param>
        /// <param name="fileName">Initial value of the FileName property.</param>
        /// <param name="fileMimeType">Initial value of the FileMimeType property.</param>
        public static Multimedia CreateMultimedia(global::System.Int32 multimediaID, global::System.String multimediaType, global::System.String fileName, global::System.String fileMimeType)
        {
            Multimedia multimedia = new Multimedia();
            multimedia.MultimediaID = multimediaID;
            multimedia.MultimediaType = multimediaType;
            multimedia.FileName = fileName;
            multimedia.FileMimeType = fileMimeType;
            return multimedia;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 MultimediaID
        {
            get
            {
                return _MultimediaID;
            }
            set
            {
                if (_MultimediaID != value)
                {
                    ReportPropertyChanging("MultimediaID");
                    _MultimediaID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("MultimediaID");
                }
            }
        }
        private global::System.Int32 _MultimediaID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String MultimediaType
        {
            get
            {
                return _MultimediaType;
            }
            set
            {
                ReportPropertyChanging("MultimediaType");
                _MultimediaType = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MultimediaType");
            }
        }
        private global::System.String _MultimediaType;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FileName
        {
            get
            {
                return _FileName;
            }
            set
            {
                ReportPropertyChanging("FileName");
                _FileName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FileName");
            }
        }
        private global::System.String _FileName;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FileMimeType
        {
            get
            {
                return _FileMimeType;
            }
            set
            {
                ReportPropertyChanging("FileMimeType");
                _FileMimeType = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FileMimeType");
            }
        }
        private global::System.String _FileMimeType;

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ModelVirtualCastingModel", "PeopleMultimedia", "People")]
        public EntityCollection<People> People
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<People>("ModelVirtualCastingModel.PeopleMultimedia", "People");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<People>("ModelVirtualCastingModel.PeopleMultimedia", "People", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ModelVirtualCastingModel", Name="News")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class News : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new News object.
        /// </summary>
        /// <param name="newsID">Initial value of the NewsID property.</param>
        /// <param name="newsDate">Initial value of the NewsDate property.</param>
        /// <param name="newsTitle">Initial value of the NewsTitle property.</param>
        /// <param name="isPublished">Initial value of the IsPublished property.</param>
        public static News CreateNews(global::System.Int32 newsID, global::System.DateTime newsDate, global::System.String newsTitle, global::System.Boolean isPublished)
        {
            News news = new News();
            news.NewsID = newsID;
            news.NewsDate = newsDate;
            news.NewsTitle = newsTitle;
            news.IsPublished = isPublished;
            return news;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 NewsID
        {
            get
            {
                return _NewsID;
            }
            set
            {
                if (_NewsID != value)
                {
                    ReportPropertyChanging("NewsID");
                    _NewsID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("NewsID");
                }
            }
        }
        private global::System.Int32 _NewsID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime NewsDate
        {
            get
            {
                return _NewsDate;
            }
            set
            {
                ReportPropertyChanging("NewsDate");
                _NewsDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NewsDate");
            }
        }
        private global::System.DateTime _NewsDate;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NewsTitle
        {
            get
            {
                return _NewsTitle;
            }
            set
            {
                ReportPropertyChanging("NewsTitle");
                _NewsTitle = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("NewsTitle");
            }
        }
        private global::System.String _NewsTitle;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NewsText
        {
            get
            {
                return _NewsText;
            }
            set
            {
                ReportPropertyChanging("NewsText");
                _NewsText = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NewsText");
            }
        }
        private global::System.String _NewsText;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> PublicationDate
        {
            get
            {
                return _PublicationDate;
            }
            set
            {
                ReportPropertyChanging("PublicationDate");
                _PublicationDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PublicationDate");
            }
        }
        private Nullable<global::System.DateTime> _PublicationDate;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsPublished
        {
            get
            {
                return _IsPublished;
            }
            set
            {
                ReportPropertyChanging("IsPublished");
                _IsPublished = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsPublished");
            }
        }
        private global::System.Boolean _IsPublished;

        #endregion

    
    }

    #endregion

    
}
