namespace ValmeNia.ModelVirtualCasting.Web.RiaServices {
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="ModelVirtualCastingModel", Name="Requests")]
    public class Requests : EntityObject {
        /// <summary>
        /// Create a new Requests object.
        /// </summary>
        /// <param name="requestID">Initial value of RequestID.</param>
        /// <param name="personID">Initial value of PersonID.</param>
        /// <param name="jobTypeID">Initial value of JobTypeID.</param>
        /// <param name="contactEmailAddress">Initial value of ContactEmailAddress.</param>
        /// <param name="requestDate">Initial value of RequestDate.</param>
        /// <param name="isClosed">Initial value of IsClosed.</param>
        public static Requests CreateRequests(global::System.Int32 requestID, global::System.Int32 personID, global::System.Int32 jobTypeID, global::System.String contactEmailAddress, global::System.DateTime requestDate, global::System.Boolean isClosed) {
            Requests requests = new Requests();
            requests.RequestID = requestID;
            requests.PersonID = personID;
            requests.JobTypeID = jobTypeID;
            requests.ContactEmailAddress = contactEmailAddress;
            requests.RequestDate = requestDate;
            requests.IsClosed = isClosed;
            return requests;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 RequestID {
            get {
                return _RequestID;
            }
            set {
                if ((_RequestID != value)) {
                    this.ReportPropertyChanging("RequestID");
                    _RequestID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("RequestID");
                }
            }
        }
        private global::System.Int32 _RequestID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PersonID {
            get {
                return _PersonID;
            }
            set {
                this.ReportPropertyChanging("PersonID");
                _PersonID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PersonID");
            }
        }
        private global::System.Int32 _PersonID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 JobTypeID {
            get {
                return _JobTypeID;
            }
            set {
                this.ReportPropertyChanging("JobTypeID");
                _JobTypeID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("JobTypeID");
            }
        }
        private global::System.Int32 _JobTypeID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ContactFirstName {
            get {
                return _ContactFirstName;
            }
            set {
                this.ReportPropertyChanging("ContactFirstName");
                _ContactFirstName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ContactFirstName");
            }
        }
        private global::System.String _ContactFirstName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ContactLastName {
            get {
                return _ContactLastName;
            }
            set {
                this.ReportPropertyChanging("ContactLastName");
                _ContactLastName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ContactLastName");
            }
        }
        private global::System.String _ContactLastName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ContactCompanyName {
            get {
                return _ContactCompanyName;
            }
            set {
                this.ReportPropertyChanging("ContactCompanyName");
                _ContactCompanyName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ContactCompanyName");
            }
        }
        private global::System.String _ContactCompanyName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ContactEmailAddress {
            get {
                return _ContactEmailAddress;
            }
            set {
                this.ReportPropertyChanging("ContactEmailAddress");
                _ContactEmailAddress = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("ContactEmailAddress");
            }
        }
        private global::System.String _ContactEmailAddress;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ContactPhoneNumber {
            get {
                return _ContactPhoneNumber;
            }
            set {
                this.ReportPropertyChanging("ContactPhoneNumber");
                _ContactPhoneNumber = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ContactPhoneNumber");
            }
        }
        private global::System.String _ContactPhoneNumber;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime RequestDate {
            get {
                return _RequestDate;
            }
            set {
                this.ReportPropertyChanging("RequestDate");
                _RequestDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RequestDate");
            }
        }
        private global::System.DateTime _RequestDate;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsClosed {
            get {
                return _IsClosed;
            }
            set {
                this.ReportPropertyChanging("IsClosed");
                _IsClosed = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsClosed");
            }
        }
        private global::System.Boolean _IsClosed;

        #region Esplorazioni per Navigation Properties

        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ModelVirtualCastingModel", "FK_Requests_JobTypes", "JobTypes")]
        public JobTypes JobTypes {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JobTypes>("ModelVirtualCastingModel.FK_Requests_JobTypes", "JobTypes").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JobTypes>("ModelVirtualCastingModel.FK_Requests_JobTypes", "JobTypes").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<JobTypes> JobTypesReference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<JobTypes>("ModelVirtualCastingModel.FK_Requests_JobTypes", "JobTypes");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<JobTypes>("ModelVirtualCastingModel.FK_Requests_JobTypes", "JobTypes", value);
                }
            }
        }
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ModelVirtualCastingModel", "FK_Requests_People", "People")]
        public People People {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<People>("ModelVirtualCastingModel.FK_Requests_People", "People").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<People>("ModelVirtualCastingModel.FK_Requests_People", "People").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<People> PeopleReference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<People>("ModelVirtualCastingModel.FK_Requests_People", "People");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<People>("ModelVirtualCastingModel.FK_Requests_People", "People", value);
                }
            }
        }
        #endregion
    }
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="ModelVirtualCastingModel", Name="Roles")]
    public class Roles : EntityObject {
        /// <summary>
        /// Create a new Roles object.
        /// </summary>
        /// <param name="id">Initial value of ID.</param>
        /// <param name="roleName">Initial value of RoleName.</param>
        public static Roles CreateRoles(global::System.Int32 id, global::System.String roleName) {
            Roles roles = new Roles();
            roles.ID = id;
            roles.RoleName = roleName;
            return roles;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID {
            get {
                return _ID;
            }
            set {
                if ((_ID != value)) {
                    this.ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int32 _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String RoleName {
            get {
                return _RoleName;
            }
            set {
                this.ReportPropertyChanging("RoleName");
                _RoleName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("RoleName");
            }
        }
        private global::System.String _RoleName;

        #region Esplorazioni per Navigation Properties

        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ModelVirtualCastingModel", "UsersInRoles", "Users")]
        public EntityCollection<Users> Users {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<Users>("ModelVirtualCastingModel.UsersInRoles", "Users");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<Users>("ModelVirtualCastingModel.UsersInRoles", "Users", value);
                }
            }
        }
        #endregion
    }
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="ModelVirtualCastingModel", Name="Users")]
    public class Users : EntityObject {
        /// <summary>
        /// Create a new Users object.
        /// </summary>
        /// <param name="id">Initial value of ID.</param>
        /// <param name="username">Initial value of Username.</param>
        /// <param name="password">Initial value of Password.</param>
        /// <param name="email">Initial value of Email.</param>
        public static Users CreateUsers(global::System.Int32 id, global::System.String username, global::System.String password, global::System.String email) {
            Users users = new Users();
            users.ID = id;
            users.Username = username;
            users.Password = password;
            users.Email = email;
            return users;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID {
            get {
                return _ID;
            }
            set {
                if ((_ID != value)) {
                    this.ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int32 _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Username {
            get {
                return _Username;
            }
            set {
                this.ReportPropertyChanging("Username");
                _Username = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Username");
            }
        }
        private global::System.String _Username;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Password {
            get {
                return _Password;
            }
            set {
                this.ReportPropertyChanging("Password");
                _Password = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Password");
            }
        }
        private global::System.String _Password;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Email {
            get {
                return _Email;
            }
            set {
                this.ReportPropertyChanging("Email");
                _Email = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Email");
            }
        }
        private global::System.String _Email;

        #region Esplorazioni per Navigation Properties

        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ModelVirtualCastingModel", "UsersInRoles", "Roles")]
        public EntityCollection<Roles> Roles {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<Roles>("ModelVirtualCastingModel.UsersInRoles", "Roles");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<Roles>("ModelVirtualCastingModel.UsersInRoles", "Roles", value);
                }
            }
        }
        #endregion
    }
}
