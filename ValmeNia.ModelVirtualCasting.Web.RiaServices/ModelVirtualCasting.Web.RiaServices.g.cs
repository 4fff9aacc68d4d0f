namespace ValmeNia.ModelVirtualCasting.Web.RiaServices
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The DomainContext corresponding to the 'ModelVirtualCastingDomainService' DomainService.
    /// </summary>
    public sealed class ModelVirtualCastingDomainContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ModelVirtualCastingDomainContext"/> class.
        /// </summary>
        public ModelVirtualCastingDomainContext() : 
                this(new WebDomainClient<IModelVirtualCastingDomainServiceContract>(new System.Uri("ValmeNia-ModelVirtualCasting-Web-RiaServices-ModelVirtualCastingDomainService.svc", System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ModelVirtualCastingDomainContext"/> class with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI of the DomainService.</param>
        public ModelVirtualCastingDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IModelVirtualCastingDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ModelVirtualCastingDomainContext"/> class with the specified service client.
        /// </summary>
        /// <param name="domainClient">client.</param>
        public ModelVirtualCastingDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Gets the set of <see cref="Countries"/> entities that can be loaded using this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<Countries> Countries
        {
            get
            {
                return this.EntityContainer.GetEntitySet<Countries>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="JobLevels"/> entities that can be loaded using this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<JobLevels> JobLevels
        {
            get
            {
                return this.EntityContainer.GetEntitySet<JobLevels>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="JobTypes"/> entities that can be loaded using this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<JobTypes> JobTypes
        {
            get
            {
                return this.EntityContainer.GetEntitySet<JobTypes>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="Languages"/> entities that can be loaded using this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<Languages> Languages
        {
            get
            {
                return this.EntityContainer.GetEntitySet<Languages>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="Multimedia"/> entities that can be loaded using this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<Multimedia> Multimedias
        {
            get
            {
                return this.EntityContainer.GetEntitySet<Multimedia>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="News"/> entities that can be loaded using this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<News> News
        {
            get
            {
                return this.EntityContainer.GetEntitySet<News>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="People"/> entities that can be loaded using this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<People> Peoples
        {
            get
            {
                return this.EntityContainer.GetEntitySet<People>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="Requests"/> entities that can be loaded using this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<Requests> Requests
        {
            get
            {
                return this.EntityContainer.GetEntitySet<Requests>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="Roles"/> entities that can be loaded using this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<Roles> Roles
        {
            get
            {
                return this.EntityContainer.GetEntitySet<Roles>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="Users"/> entities that can be loaded using this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<Users> Users
        {
            get
            {
                return this.EntityContainer.GetEntitySet<Users>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Countries}"/> instance that can be used to load
        /// <see cref="Countries"/> entities using the 'GetCountries' query.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{Countries}"/> instance that can be loaded through
        /// <see cref="DomainContext.Load{Countries}"/>.</returns>
        public EntityQuery<Countries> GetCountriesQuery()
        {
            this.ValidateMethod("GetCountriesQuery", null);
            return this.CreateQuery<Countries>("GetCountries", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobLevels}"/> instance that can be used to load
        /// <see cref="JobLevels"/> entities using the 'GetJobLevels' query.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{JobLevels}"/> instance that can be loaded through
        /// <see cref="DomainContext.Load{JobLevels}"/>.</returns>
        public EntityQuery<JobLevels> GetJobLevelsQuery()
        {
            this.ValidateMethod("GetJobLevelsQuery", null);
            return this.CreateQuery<JobLevels>("GetJobLevels", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobTypes}"/> instance that can be used to load
        /// <see cref="JobTypes"/> entities using the 'GetJobTypes' query.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{JobTypes}"/> instance that can be loaded through
        /// <see cref="DomainContext.Load{JobTypes}"/>.</returns>
        public EntityQuery<JobTypes> GetJobTypesQuery()
        {
            this.ValidateMethod("GetJobTypesQuery", null);
            return this.CreateQuery<JobTypes>("GetJobTypes", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{Languages}"/> instance that can be used to load
        /// <see cref="Languages"/> entities using the 'GetLanguages' query.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{Languages}"/> instance that can be loaded through
        /// <see cref="DomainContext.Load{Languages}"/>.</returns>
        public EntityQuery<Languages> GetLanguagesQuery()
        {
            this.ValidateMethod("GetLanguagesQuery", null);
            return this.CreateQuery<Languages>("GetLanguages", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{Multimedia}"/> instance that can be used to load
        /// <see cref="Multimedia"/> entities using the 'GetMultimedia' query.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{Multimedia}"/> instance that can be loaded through
        /// <see cref="DomainContext.Load{Multimedia}"/>.</returns>
        public EntityQuery<Multimedia> GetMultimediaQuery()
        {
            this.ValidateMethod("GetMultimediaQuery", null);
            return this.CreateQuery<Multimedia>("GetMultimedia", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{Multimedia}"/> instance that can be used to load
        /// <see cref="Multimedia"/> entities using the 'GetMultimediaOfPeople' query.
        /// </summary>
        /// <param name="peopleId">The value for the method parameter.</param>
        /// <returns>A new <see cref="EntityQuery{Multimedia}"/> instance that can be loaded through
        /// <see cref="DomainContext.Load{Multimedia}"/>.</returns>
        public EntityQuery<Multimedia> GetMultimediaOfPeopleQuery(int peopleId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("peopleId", peopleId);
            this.ValidateMethod("GetMultimediaOfPeopleQuery", parameters);
            return this.CreateQuery<Multimedia>("GetMultimediaOfPeople", parameters, false, false);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{News}"/> instance that can be used to load
        /// <see cref="News"/> entities using the 'GetNews' query.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{News}"/> instance that can be loaded through
        /// <see cref="DomainContext.Load{News}"/>.</returns>
        public EntityQuery<News> GetNewsQuery()
        {
            this.ValidateMethod("GetNewsQuery", null);
            return this.CreateQuery<News>("GetNews", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{People}"/> instance that can be used to load
        /// <see cref="People"/> entities using the 'GetPeople' query.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{People}"/> instance that can be loaded through
        /// <see cref="DomainContext.Load{People}"/>.</returns>
        public EntityQuery<People> GetPeopleQuery()
        {
            this.ValidateMethod("GetPeopleQuery", null);
            return this.CreateQuery<People>("GetPeople", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{Requests}"/> instance that can be used to load
        /// <see cref="Requests"/> entities using the 'GetRequests' query.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{Requests}"/> instance that can be loaded through
        /// <see cref="DomainContext.Load{Requests}"/>.</returns>
        public EntityQuery<Requests> GetRequestsQuery()
        {
            this.ValidateMethod("GetRequestsQuery", null);
            return this.CreateQuery<Requests>("GetRequests", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{Roles}"/> instance that can be used to load
        /// <see cref="Roles"/> entities using the 'GetRoles' query.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{Roles}"/> instance that can be loaded through
        /// <see cref="DomainContext.Load{Roles}"/>.</returns>
        public EntityQuery<Roles> GetRolesQuery()
        {
            this.ValidateMethod("GetRolesQuery", null);
            return this.CreateQuery<Roles>("GetRoles", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{Users}"/> instance that can be used to load
        /// <see cref="Users"/> entities using the 'GetUsers' query.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{Users}"/> instance that can be loaded through
        /// <see cref="DomainContext.Load{Users}"/>.</returns>
        public EntityQuery<Users> GetUsersQuery()
        {
            this.ValidateMethod("GetUsersQuery", null);
            return this.CreateQuery<Users>("GetUsers", null, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> to be used by the <see cref="DomainContext"/>.
        /// </summary>
        /// <returns>A new <see cref="EntityContainer"/> to be used by this instance of the <see cref="DomainContext"/>.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            return new ModelVirtualCastingDomainContextEntityContainer();
        }
        
        /// <summary>
        /// The client interface corresponding to the 'ModelVirtualCastingDomainService' DomainService service contract.
        /// </summary>
        [ServiceContractAttribute()]
        public interface IModelVirtualCastingDomainServiceContract
        {
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ModelVirtualCastingDomainService/GetCountriesDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ModelVirtualCastingDomainService/GetCountries", ReplyAction="http://tempuri.org/ModelVirtualCastingDomainService/GetCountriesResponse")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetCountries(System.AsyncCallback callback, object asyncState);
            
            QueryResult<Countries> EndGetCountries(System.IAsyncResult result);
            
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ModelVirtualCastingDomainService/GetJobLevelsDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ModelVirtualCastingDomainService/GetJobLevels", ReplyAction="http://tempuri.org/ModelVirtualCastingDomainService/GetJobLevelsResponse")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetJobLevels(System.AsyncCallback callback, object asyncState);
            
            QueryResult<JobLevels> EndGetJobLevels(System.IAsyncResult result);
            
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ModelVirtualCastingDomainService/GetJobTypesDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ModelVirtualCastingDomainService/GetJobTypes", ReplyAction="http://tempuri.org/ModelVirtualCastingDomainService/GetJobTypesResponse")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetJobTypes(System.AsyncCallback callback, object asyncState);
            
            QueryResult<JobTypes> EndGetJobTypes(System.IAsyncResult result);
            
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ModelVirtualCastingDomainService/GetLanguagesDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ModelVirtualCastingDomainService/GetLanguages", ReplyAction="http://tempuri.org/ModelVirtualCastingDomainService/GetLanguagesResponse")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetLanguages(System.AsyncCallback callback, object asyncState);
            
            QueryResult<Languages> EndGetLanguages(System.IAsyncResult result);
            
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ModelVirtualCastingDomainService/GetMultimediaDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ModelVirtualCastingDomainService/GetMultimedia", ReplyAction="http://tempuri.org/ModelVirtualCastingDomainService/GetMultimediaResponse")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetMultimedia(System.AsyncCallback callback, object asyncState);

            QueryResult<Multimedia> EndGetMultimedia(System.IAsyncResult result);

            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ModelVirtualCastingDomainService/GetMultimediaOfPeopleDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ModelVirtualCastingDomainService/GetMultimediaOfPeople", ReplyAction="http://tempuri.org/ModelVirtualCastingDomainService/GetMultimediaOfPeopleRespon" +
                "se")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetMultimediaOfPeople(int peopleId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<Multimedia> EndGetMultimediaOfPeople(System.IAsyncResult result);

            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ModelVirtualCastingDomainService/GetNewsDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ModelVirtualCastingDomainService/GetNews", ReplyAction="http://tempuri.org/ModelVirtualCastingDomainService/GetNewsResponse")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetNews(System.AsyncCallback callback, object asyncState);

            QueryResult<News> EndGetNews(System.IAsyncResult result);
            
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ModelVirtualCastingDomainService/GetPeopleDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ModelVirtualCastingDomainService/GetPeople", ReplyAction="http://tempuri.org/ModelVirtualCastingDomainService/GetPeopleResponse")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetPeople(System.AsyncCallback callback, object asyncState);
            
            QueryResult<People> EndGetPeople(System.IAsyncResult result);
            
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ModelVirtualCastingDomainService/GetRequestsDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ModelVirtualCastingDomainService/GetRequests", ReplyAction="http://tempuri.org/ModelVirtualCastingDomainService/GetRequestsResponse")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetRequests(System.AsyncCallback callback, object asyncState);
            
            QueryResult<Requests> EndGetRequests(System.IAsyncResult result);
            
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ModelVirtualCastingDomainService/GetRolesDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ModelVirtualCastingDomainService/GetRoles", ReplyAction="http://tempuri.org/ModelVirtualCastingDomainService/GetRolesResponse")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetRoles(System.AsyncCallback callback, object asyncState);
            
            QueryResult<Roles> EndGetRoles(System.IAsyncResult result);
            
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ModelVirtualCastingDomainService/GetUsersDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ModelVirtualCastingDomainService/GetUsers", ReplyAction="http://tempuri.org/ModelVirtualCastingDomainService/GetUsersResponse")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetUsers(System.AsyncCallback callback, object asyncState);
            
            QueryResult<Users> EndGetUsers(System.IAsyncResult result);
            
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ModelVirtualCastingDomainService/SubmitChangesDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ModelVirtualCastingDomainService/SubmitChanges", ReplyAction="http://tempuri.org/ModelVirtualCastingDomainService/SubmitChangesResponse")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Implementation of the 'ModelVirtualCastingDomainService' DomainService entity container.
        /// </summary>
        internal sealed class ModelVirtualCastingDomainContextEntityContainer : EntityContainer
        {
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
