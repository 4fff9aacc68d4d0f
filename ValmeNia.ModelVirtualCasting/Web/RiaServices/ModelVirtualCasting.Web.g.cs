namespace ValmeNia.ModelVirtualCasting.Web.RiaServices
{
    using System;
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/ValmeNia.ModelVirtualCasting.Web.Ria" +
        "Services")]
    public sealed class Multimedia : Entity
    {

        private string _fileMimeType;

        private string _fileName;

        private int _multimediaID;

        private string _multimediaType;

        public Multimedia()
        {
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [StringLengthAttribute(25)]
        public string FileMimeType
        {
            get
            {
                return this._fileMimeType;
            }
            set
            {
                if ((this._fileMimeType != value))
                {
                    this.RaiseDataMemberChanging("FileMimeType");
                    this.ValidateProperty("FileMimeType", value);
                    this._fileMimeType = value;
                    this.RaiseDataMemberChanged("FileMimeType");
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [StringLengthAttribute(50)]
        public string FileName
        {
            get
            {
                return this._fileName;
            }
            set
            {
                if ((this._fileName != value))
                {
                    this.RaiseDataMemberChanging("FileName");
                    this.ValidateProperty("FileName", value);
                    this._fileName = value;
                    this.RaiseDataMemberChanged("FileName");
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public int MultimediaID
        {
            get
            {
                return this._multimediaID;
            }
            set
            {
                if ((this._multimediaID != value))
                {
                    this.ValidateProperty("MultimediaID", value);
                    this._multimediaID = value;
                    this.RaisePropertyChanged("MultimediaID");
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [StringLengthAttribute(1)]
        public string MultimediaType
        {
            get
            {
                return this._multimediaType;
            }
            set
            {
                if ((this._multimediaType != value))
                {
                    this.RaiseDataMemberChanging("MultimediaType");
                    this.ValidateProperty("MultimediaType", value);
                    this._multimediaType = value;
                    this.RaiseDataMemberChanged("MultimediaType");
                }
            }
        }

        public override object GetIdentity()
        {
            return this._multimediaID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/ValmeNia.ModelVirtualCasting.Web.Ria" +
        "Services")]
    public sealed class News : Entity
    {

        private bool _isPublished;

        private System.DateTime _newsDate;

        private int _newsID;

        private string _newsText;

        private string _newsTitle;

        private System.Nullable<System.DateTime> _publicationDate;

        public News()
        {
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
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

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
        [DataMemberAttribute()]
        public System.DateTime NewsDate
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

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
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

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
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

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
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

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> PublicationDate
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

        public override object GetIdentity()
        {
            return this._newsID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
    public sealed class ModelVirtualCastingDomainContext : DomainContext
    {

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
        public ModelVirtualCastingDomainContext() : 
                this(new WebDomainClient<IModelVirtualCastingDomainServiceContract>(new System.Uri("ValmeNia-ModelVirtualCasting-Web-RiaServices-ModelVirtualCastingDomainService.svc" +
                            "", System.UriKind.Relative)))
        {
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
        public ModelVirtualCastingDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IModelVirtualCastingDomainServiceContract>(serviceUri))
        {
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
        public ModelVirtualCastingDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
        public EntitySet<Countries> Countries
        {
            get
            {
                return this.EntityContainer.GetEntitySet<Countries>();
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
        public EntitySet<JobLevels> JobLevels
        {
            get
            {
                return this.EntityContainer.GetEntitySet<JobLevels>();
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
        public EntitySet<JobTypes> JobTypes
        {
            get
            {
                return this.EntityContainer.GetEntitySet<JobTypes>();
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
        public EntitySet<Languages> Languages
        {
            get
            {
                return this.EntityContainer.GetEntitySet<Languages>();
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
        public EntitySet<Multimedia> Multimedias
        {
            get
            {
                return this.EntityContainer.GetEntitySet<Multimedia>();
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
        public EntitySet<News> News
        {
            get
            {
                return this.EntityContainer.GetEntitySet<News>();
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
        public EntitySet<People> Peoples
        {
            get
            {
                return this.EntityContainer.GetEntitySet<People>();
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
        public EntitySet<Requests> Requests
        {
            get
            {
                return this.EntityContainer.GetEntitySet<Requests>();
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
        public EntitySet<Roles> Roles
        {
            get
            {
                return this.EntityContainer.GetEntitySet<Roles>();
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
        public EntitySet<Users> Users
        {
            get
            {
                return this.EntityContainer.GetEntitySet<Users>();
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
        public EntityQuery<Countries> GetCountriesQuery()
        {
            this.ValidateMethod("GetCountriesQuery", null);
            return base.CreateQuery<Countries>("GetCountries", null, false, true);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
        public EntityQuery<JobLevels> GetJobLevelsQuery()
        {
            this.ValidateMethod("GetJobLevelsQuery", null);
            return base.CreateQuery<JobLevels>("GetJobLevels", null, false, true);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
        public EntityQuery<JobTypes> GetJobTypesQuery()
        {
            this.ValidateMethod("GetJobTypesQuery", null);
            return base.CreateQuery<JobTypes>("GetJobTypes", null, false, true);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
        public EntityQuery<Languages> GetLanguagesQuery()
        {
            this.ValidateMethod("GetLanguagesQuery", null);
            return base.CreateQuery<Languages>("GetLanguages", null, false, true);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
        public EntityQuery<Multimedia> GetMultimediaQuery()
        {
            this.ValidateMethod("GetMultimediaQuery", null);
            return base.CreateQuery<Multimedia>("GetMultimedia", null, false, true);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
        public EntityQuery<Multimedia> GetMultimediaOfPeopleQuery(int peopleId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("peopleId", peopleId);
            this.ValidateMethod("GetMultimediaOfPeopleQuery", parameters);
            return base.CreateQuery<Multimedia>("GetMultimediaOfPeople", parameters, false, false);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
        public EntityQuery<News> GetNewsQuery()
        {
            this.ValidateMethod("GetNewsQuery", null);
            return base.CreateQuery<News>("GetNews", null, false, true);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
        public EntityQuery<People> GetPeopleQuery()
        {
            this.ValidateMethod("GetPeopleQuery", null);
            return base.CreateQuery<People>("GetPeople", null, false, true);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
        public EntityQuery<Requests> GetRequestsQuery()
        {
            this.ValidateMethod("GetRequestsQuery", null);
            return base.CreateQuery<Requests>("GetRequests", null, false, true);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
        public EntityQuery<Roles> GetRolesQuery()
        {
            this.ValidateMethod("GetRolesQuery", null);
            return base.CreateQuery<Roles>("GetRoles", null, false, true);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
        public EntityQuery<Users> GetUsersQuery()
        {
            this.ValidateMethod("GetUsersQuery", null);
            return base.CreateQuery<Users>("GetUsers", null, false, true);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
        protected override EntityContainer CreateEntityContainer()
        {
            return new ModelVirtualCastingDomainContextEntityContainer();
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IModelVirtualCastingDomainServiceContract
        {

            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ModelVirtualCastingDomainService/GetCountries", ReplyAction="http://tempuri.org/ModelVirtualCastingDomainService/GetCountriesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ModelVirtualCastingDomainService/GetCountriesDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCountries(System.AsyncCallback callback, object asyncState);

            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
            QueryResult<Countries> EndGetCountries(System.IAsyncResult result);

            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ModelVirtualCastingDomainService/GetJobLevels", ReplyAction="http://tempuri.org/ModelVirtualCastingDomainService/GetJobLevelsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ModelVirtualCastingDomainService/GetJobLevelsDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobLevels(System.AsyncCallback callback, object asyncState);

            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
            QueryResult<JobLevels> EndGetJobLevels(System.IAsyncResult result);

            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ModelVirtualCastingDomainService/GetJobTypes", ReplyAction="http://tempuri.org/ModelVirtualCastingDomainService/GetJobTypesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ModelVirtualCastingDomainService/GetJobTypesDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobTypes(System.AsyncCallback callback, object asyncState);

            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
            QueryResult<JobTypes> EndGetJobTypes(System.IAsyncResult result);

            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ModelVirtualCastingDomainService/GetLanguages", ReplyAction="http://tempuri.org/ModelVirtualCastingDomainService/GetLanguagesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ModelVirtualCastingDomainService/GetLanguagesDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetLanguages(System.AsyncCallback callback, object asyncState);

            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
            QueryResult<Languages> EndGetLanguages(System.IAsyncResult result);

            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ModelVirtualCastingDomainService/GetMultimedia", ReplyAction="http://tempuri.org/ModelVirtualCastingDomainService/GetMultimediaResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ModelVirtualCastingDomainService/GetMultimediaDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetMultimedia(System.AsyncCallback callback, object asyncState);

            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
            QueryResult<Multimedia> EndGetMultimedia(System.IAsyncResult result);

            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ModelVirtualCastingDomainService/GetMultimediaOfPeople", ReplyAction="http://tempuri.org/ModelVirtualCastingDomainService/GetMultimediaOfPeopleResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ModelVirtualCastingDomainService/GetMultimediaOfPeople" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetMultimediaOfPeople(int peopleId, System.AsyncCallback callback, object asyncState);

            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
            QueryResult<Multimedia> EndGetMultimediaOfPeople(System.IAsyncResult result);

            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ModelVirtualCastingDomainService/GetNews", ReplyAction="http://tempuri.org/ModelVirtualCastingDomainService/GetNewsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ModelVirtualCastingDomainService/GetNewsDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetNews(System.AsyncCallback callback, object asyncState);

            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
            QueryResult<News> EndGetNews(System.IAsyncResult result);

            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ModelVirtualCastingDomainService/GetPeople", ReplyAction="http://tempuri.org/ModelVirtualCastingDomainService/GetPeopleResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ModelVirtualCastingDomainService/GetPeopleDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetPeople(System.AsyncCallback callback, object asyncState);

            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
            QueryResult<People> EndGetPeople(System.IAsyncResult result);

            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ModelVirtualCastingDomainService/GetRequests", ReplyAction="http://tempuri.org/ModelVirtualCastingDomainService/GetRequestsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ModelVirtualCastingDomainService/GetRequestsDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetRequests(System.AsyncCallback callback, object asyncState);

            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
            QueryResult<Requests> EndGetRequests(System.IAsyncResult result);

            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ModelVirtualCastingDomainService/GetRoles", ReplyAction="http://tempuri.org/ModelVirtualCastingDomainService/GetRolesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ModelVirtualCastingDomainService/GetRolesDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetRoles(System.AsyncCallback callback, object asyncState);

            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
            QueryResult<Roles> EndGetRoles(System.IAsyncResult result);

            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ModelVirtualCastingDomainService/GetUsers", ReplyAction="http://tempuri.org/ModelVirtualCastingDomainService/GetUsersResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ModelVirtualCastingDomainService/GetUsersDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetUsers(System.AsyncCallback callback, object asyncState);

            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
            QueryResult<Users> EndGetUsers(System.IAsyncResult result);

            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ModelVirtualCastingDomainService/SubmitChanges", ReplyAction="http://tempuri.org/ModelVirtualCastingDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ModelVirtualCastingDomainService/SubmitChangesDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);

            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
        internal sealed class ModelVirtualCastingDomainContextEntityContainer : EntityContainer
        {

            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
            public ModelVirtualCastingDomainContextEntityContainer()
            {
                this.CreateEntitySet<Countries>(EntitySetOperations.All);
                this.CreateEntitySet<JobLevels>(EntitySetOperations.All);
                this.CreateEntitySet<JobTypes>(EntitySetOperations.All);
                this.CreateEntitySet<Languages>(EntitySetOperations.All);
                this.CreateEntitySet<Multimedia>(EntitySetOperations.All);
                this.CreateEntitySet<News>(EntitySetOperations.All);
                this.CreateEntitySet<People>(EntitySetOperations.All);
                this.CreateEntitySet<Requests>(EntitySetOperations.All);
                this.CreateEntitySet<Roles>(EntitySetOperations.All);
                this.CreateEntitySet<Users>(EntitySetOperations.All);
            }
        }
    }
}
