namespace ValmeNia.ModelVirtualCasting.Web.RiaServices
{

    #region Contexts

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class ModelVirtualCastingEntities : global::System.Data.Objects.ObjectContext
    {
        /// <summary>
        /// Initializes a new ModelVirtualCastingEntities object using the connection string found in the 'ModelVirtualCastingEntities1' section of the application configuration file.
        /// </summary>
        public ModelVirtualCastingEntities() : 
                base("name=ModelVirtualCastingEntities1", "ModelVirtualCastingEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Initialize a new ModelVirtualCastingEntities object.
        /// </summary>
        public ModelVirtualCastingEntities(string connectionString) : 
                base(connectionString, "ModelVirtualCastingEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Initialize a new ModelVirtualCastingEntities object.
        /// </summary>
        public ModelVirtualCastingEntities(global::System.Data.EntityClient.EntityConnection connection) : 
                base(connection, "ModelVirtualCastingEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }


        #region ObjectSet Properties

        /// <summary>
        /// There are no comments for Countries in the schema.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<Countries> Countries
        {
            get
            {
                if ((this._Countries == null))
                {
                    this._Countries = base.CreateObjectSet<Countries>("Countries");
                }
                return this._Countries;
            }
        }
        private global::System.Data.Objects.ObjectSet<Countries> _Countries;

        /// <summary>
        /// There are no comments for JobLevels in the schema.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<JobLevels> JobLevels
        {
            get
            {
                if ((this._JobLevels == null))
                {
                    this._JobLevels = base.CreateObjectSet<JobLevels>("JobLevels");
                }
                return this._JobLevels;
            }
        }
        private global::System.Data.Objects.ObjectSet<JobLevels> _JobLevels;

        /// <summary>
        /// There are no comments for JobTypes in the schema.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<JobTypes> JobTypes
        {
            get
            {
                if ((this._JobTypes == null))
                {
                    this._JobTypes = base.CreateObjectSet<JobTypes>("JobTypes");
                }
                return this._JobTypes;
            }
        }
        private global::System.Data.Objects.ObjectSet<JobTypes> _JobTypes;

        /// <summary>
        /// There are no comments for Languages in the schema.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<Languages> Languages
        {
            get
            {
                if ((this._Languages == null))
                {
                    this._Languages = base.CreateObjectSet<Languages>("Languages");
                }
                return this._Languages;
            }
        }
        private global::System.Data.Objects.ObjectSet<Languages> _Languages;

        /// <summary>
        /// There are no comments for Multimedia in the schema.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<Multimedia> Multimedia
        {
            get
            {
                if ((this._Multimedia == null))
                {
                    this._Multimedia = base.CreateObjectSet<Multimedia>("Multimedia");
                }
                return this._Multimedia;
            }
        }
        private global::System.Data.Objects.ObjectSet<Multimedia> _Multimedia;

        /// <summary>
        /// There are no comments for News in the schema.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<News> News
        {
            get
            {
                if ((this._News == null))
                {
                    this._News = base.CreateObjectSet<News>("News");
                }
                return this._News;
            }
        }
        private global::System.Data.Objects.ObjectSet<News> _News;

        /// <summary>
        /// There are no comments for People in the schema.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<People> People
        {
            get
            {
                if ((this._People == null))
                {
                    this._People = base.CreateObjectSet<People>("People");
                }
                return this._People;
            }
        }
        private global::System.Data.Objects.ObjectSet<People> _People;

        /// <summary>
        /// There are no comments for Requests in the schema.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<Requests> Requests
        {
            get
            {
                if ((this._Requests == null))
                {
                    this._Requests = base.CreateObjectSet<Requests>("Requests");
                }
                return this._Requests;
            }
        }
        private global::System.Data.Objects.ObjectSet<Requests> _Requests;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<Roles> Roles
        {
            get
            {
                if ((this._Roles == null))
                {
                    this._Roles = base.CreateObjectSet<Roles>("Roles");
                }
                return this._Roles;
            }
        }
        private global::System.Data.Objects.ObjectSet<Roles> _Roles;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<Users> Users
        {
            get
            {
                if ((this._Users == null))
                {
                    this._Users = base.CreateObjectSet<Users>("Users");
                }
                return this._Users;
            }
        }
        private global::System.Data.Objects.ObjectSet<Users> _Users;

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

}
