/*
 * Entity Framework entity classes for requests, roles and users, each an EntityObject tracked by
 * an ObjectContext. Every scalar setter follows the same sequence: a partial Changing hook,
 * ReportPropertyChanging, a store through StructuralObject.SetValidValue, ReportPropertyChanged,
 * then a partial Changed hook, so the context's change tracker sees each edit. Navigation
 * properties keep no fields and go through the entity's RelationshipManager by association and
 * role name. Each class names a nested metadata class through MetadataTypeAttribute, where
 * annotations for same-named properties can be placed.
 */
namespace ValmeNia.ModelVirtualCasting.Web.RiaServices
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;


    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    /// <KeyProperties>
    /// RequestID
    /// </KeyProperties>
    [EdmEntityTypeAttribute(NamespaceName = "ModelVirtualCastingModel", Name = "Requests")]
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    [MetadataTypeAttribute(typeof(Requests.RequestsMetadata))]
    public partial class Requests : EntityObject
    {

        /// <summary>
        /// Create a new Requests object.
        /// </summary>
        /// <param name="requestID">Initial value of the RequestID property.</param>
        /// <param name="personID">Initial value of the PersonID property.</param>
        /// <param name="jobTypeID">Initial value of the JobTypeID property.</param>
        /// <param name="contactEmailAddress">Initial value of the ContactEmailAddress property.</param>
        /// <param name="requestDate">Initial value of the RequestDate property.</param>
        /// <param name="isClosed">Initial value of the IsClosed property.</param>
        public static Requests CreateRequests(int requestID, int personID, int jobTypeID, global::System.String contactEmailAddress, global::System.DateTime requestDate, global::System.Boolean isClosed)
        {
            // Sets only the non-nullable members, so the contact name, company and phone fields
            // stay null until assigned. The object initializer runs the public setters, so a null
            // contactEmailAddress throws here. The new entity is not attached to any context.
            return new Requests()
            {
                RequestID = requestID,
                PersonID = personID,
                JobTypeID = jobTypeID,
                ContactEmailAddress = contactEmailAddress,
                RequestDate = requestDate,
                IsClosed = isClosed,
            };
        }


        /// <summary>
        /// Annotation target for Requests. MetadataTypeAttribute on the entity points here, and
        /// properties are matched to the entity's by name, so an attribute added to a property here
        /// applies to the same-named entity property. The private constructor keeps it from being
        /// created.
        /// </summary>
        internal sealed class RequestsMetadata
        {

            // Metadata classes are not meant to be instantiated.
            private RequestsMetadata()
            {
            }

            /// <summary>
            /// As shown, none of these mirrored properties carries an attribute, so they add no
            /// annotations to the entity yet.
            /// </summary>
            public String ContactCompanyName
            {
                get; set;
            }

            public String ContactEmailAddress
            {
                get; set;
            }

            public String ContactFirstName
            {
                get; set;
            }

            public String ContactLastName
            {
                get; set;
            }

            public String ContactPhoneNumber
            {
                get; set;
            }

            /// <summary>
            /// IsClosed mirrors a non-nullable Boolean, so a Requests made with the parameterless
            /// constructor starts with IsClosed false.
            /// </summary>
            public Boolean IsClosed
            {
                get; set;
            }

            public Int32 JobTypeID
            {
                get; set;
            }

            /// <summary>
            /// Navigation properties are mirrored too, so annotations can target the JobTypes and
            /// People references as well as the scalar JobTypeID and PersonID.
            /// </summary>
            public JobTypes JobTypes
            {
                get; set;
            }

            public People People
            {
                get; set;
            }

            public Int32 PersonID
            {
                get; set;
            }

            public DateTime RequestDate
            {
                get; set;
            }

            /// <summary>
            /// Mirrors the entity key property.
            /// </summary>
            public Int32 RequestID
            {
                get; set;
            }
        }


        /// <summary>
        /// There are no comments for Property RequestID in the schema.
        /// </summary>
        /// <KeyProperty>
        /// true
        /// </KeyProperty>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        public global::System.Int32 RequestID
        {
            get
            {
                return _RequestID;
            }
            set
            {
                // Only key setters compare first. Assigning the key value already held returns
                // without running the hooks or reporting a change. A different value still goes
                // through ReportPropertyChanging, where the change tracker decides whether the key
                // change is allowed.
                if (_RequestID != value)
                {
                    // The order matters. The Changing hook sees the new value while the old one is
                    // still stored, ReportPropertyChanging lets the tracker record the original
                    // value before it is overwritten, and ReportPropertyChanged runs after the
                    // store so listeners read the new value. Assigning outside this pair would
                    // hide the edit from the tracker.
                    OnRequestIDChanging(value);
                    ReportPropertyChanging("RequestID");
                    // For a value type this overload just returns the value, so the call only
                    // keeps the pattern the same as in the string setters, which do check for
                    // null.
                    _RequestID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("RequestID");
                    OnRequestIDChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for RequestID. Writing it directly skips both the hooks and the change
        /// reporting.
        /// </summary>
        private global::System.Int32 _RequestID;
        /// <summary>
        /// Partial hooks that another part of this partial class may implement to inspect or react
        /// to a key change. When no part implements them, C# drops the calls entirely.
        /// </summary>
        partial void OnRequestIDChanging(global::System.Int32 value);
        partial void OnRequestIDChanged();

        /// <summary>
        /// There are no comments for Property PersonID in the schema.
        /// </summary>
        /// <KeyProperty>
        /// false
        /// </KeyProperty>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.Int32 PersonID
        {
            get
            {
                return _PersonID;
            }
            set
            {
                // Unlike the key setter, there is no equality check, so assigning PersonID its
                // current value still runs both hooks and reports the property as changed.
                OnPersonIDChanging(value);
                ReportPropertyChanging("PersonID");
                // PersonID is the scalar value. The People navigation property further down reads
                // the related entity through the relationship manager, not through this field.
                _PersonID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PersonID");
                OnPersonIDChanged();
            }
        }
        private global::System.Int32 _PersonID;
        partial void OnPersonIDChanging(global::System.Int32 value);
        partial void OnPersonIDChanged();

        /// <summary>
        /// There are no comments for Property JobTypeID in the schema.
        /// </summary>
        /// <KeyProperty>
        /// false
        /// </KeyProperty>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.Int32 JobTypeID
        {
            get
            {
                return _JobTypeID;
            }
            set
            {
                OnJobTypeIDChanging(value);
                ReportPropertyChanging("JobTypeID");
                _JobTypeID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JobTypeID");
                OnJobTypeIDChanged();
            }
        }
        private global::System.Int32 _JobTypeID;
        partial void OnJobTypeIDChanging(global::System.Int32 value);
        partial void OnJobTypeIDChanged();

        /// <summary>
        /// There are no comments for Property ContactFirstName in the schema.
        /// </summary>
        /// <KeyProperty>
        /// false
        /// </KeyProperty>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String ContactFirstName
        {
            get
            {
                return _ContactFirstName;
            }
            set
            {
                OnContactFirstNameChanging(value);
                ReportPropertyChanging("ContactFirstName");
                // Passing true marks the string as nullable, so null is stored as is.
                // ContactLastName, ContactCompanyName and ContactPhoneNumber use the same call.
                _ContactFirstName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ContactFirstName");
                OnContactFirstNameChanged();
            }
        }
        private global::System.String _ContactFirstName;
        partial void OnContactFirstNameChanging(global::System.String value);
        partial void OnContactFirstNameChanged();

        /// <summary>
        /// There are no comments for Property ContactLastName in the schema.
        /// </summary>
        /// <KeyProperty>
        /// false
        /// </KeyProperty>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String ContactLastName
        {
            get
            {
                return _ContactLastName;
            }
            set
            {
                OnContactLastNameChanging(value);
                ReportPropertyChanging("ContactLastName");
                _ContactLastName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ContactLastName");
                OnContactLastNameChanged();
            }
        }
        private global::System.String _ContactLastName;
        partial void OnContactLastNameChanging(global::System.String value);
        partial void OnContactLastNameChanged();

        /// <summary>
        /// There are no comments for Property ContactCompanyName in the schema.
        /// </summary>
        /// <KeyProperty>
        /// false
        /// </KeyProperty>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String ContactCompanyName
        {
            get
            {
                return _ContactCompanyName;
            }
            set
            {
                OnContactCompanyNameChanging(value);
                ReportPropertyChanging("ContactCompanyName");
                _ContactCompanyName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ContactCompanyName");
                OnContactCompanyNameChanged();
            }
        }
        private global::System.String _ContactCompanyName;
        partial void OnContactCompanyNameChanging(global::System.String value);
        partial void OnContactCompanyNameChanged();

        /// <summary>
        /// There are no comments for Property ContactEmailAddress in the schema.
        /// </summary>
        /// <KeyProperty>
        /// false
        /// </KeyProperty>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.String ContactEmailAddress
        {
            get
            {
                return _ContactEmailAddress;
            }
            set
            {
                OnContactEmailAddressChanging(value);
                ReportPropertyChanging("ContactEmailAddress");
                // Passing false makes SetValidValue throw a ConstraintException when value is
                // null, so a request cannot hold a null contact email. An empty string passes this
                // check.
                _ContactEmailAddress = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ContactEmailAddress");
                OnContactEmailAddressChanged();
            }
        }
        private global::System.String _ContactEmailAddress;
        partial void OnContactEmailAddressChanging(global::System.String value);
        partial void OnContactEmailAddressChanged();

        /// <summary>
        /// There are no comments for Property ContactPhoneNumber in the schema.
        /// </summary>
        /// <KeyProperty>
        /// false
        /// </KeyProperty>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String ContactPhoneNumber
        {
            get
            {
                return _ContactPhoneNumber;
            }
            set
            {
                OnContactPhoneNumberChanging(value);
                ReportPropertyChanging("ContactPhoneNumber");
                _ContactPhoneNumber = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ContactPhoneNumber");
                OnContactPhoneNumberChanged();
            }
        }
        private global::System.String _ContactPhoneNumber;
        partial void OnContactPhoneNumberChanging(global::System.String value);
        partial void OnContactPhoneNumberChanged();

        /// <summary>
        /// There are no comments for Property RequestDate in the schema.
        /// </summary>
        /// <KeyProperty>
        /// false
        /// </KeyProperty>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.DateTime RequestDate
        {
            get
            {
                return _RequestDate;
            }
            set
            {
                OnRequestDateChanging(value);
                ReportPropertyChanging("RequestDate");
                // DateTime is a value type, so no null check applies and the value is stored as
                // given.
                _RequestDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RequestDate");
                OnRequestDateChanged();
            }
        }
        private global::System.DateTime _RequestDate;
        partial void OnRequestDateChanging(global::System.DateTime value);
        partial void OnRequestDateChanged();

        /// <summary>
        /// There are no comments for Property IsClosed in the schema.
        /// </summary>
        /// <KeyProperty>
        /// false
        /// </KeyProperty>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.Boolean IsClosed
        {
            get
            {
                return _IsClosed;
            }
            set
            {
                OnIsClosedChanging(value);
                ReportPropertyChanging("IsClosed");
                // Same value-type pass-through as the other non-string setters.
                _IsClosed = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsClosed");
                OnIsClosedChanged();
            }
        }
        private global::System.Boolean _IsClosed;
        partial void OnIsClosedChanging(global::System.Boolean value);
        partial void OnIsClosedChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("ModelVirtualCastingModel", "FK_Requests_JobTypes", "JobTypes")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public JobTypes JobTypes
        {
            get
            {
                // Reads the single related JobTypes through the FK_Requests_JobTypes association
                // rather than a field. The result is null when the reference holds no entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JobTypes>("ModelVirtualCastingModel.FK_Requests_JobTypes", "JobTypes").Value;
            }
            // Assigning Value lets the relationship manager update the association. This setter
            // does not itself assign JobTypeID.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JobTypes>("ModelVirtualCastingModel.FK_Requests_JobTypes", "JobTypes").Value = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<JobTypes> JobTypesReference
        {
            get
            {
                // Exposes the EntityReference itself, whose IsLoaded and Load members let callers
                // fetch the related JobTypes explicitly. BrowsableAttribute(false) keeps it out of
                // designer property lists.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JobTypes>("ModelVirtualCastingModel.FK_Requests_JobTypes", "JobTypes");
            }
            set
            {
                // A null assignment is ignored, so this setter cannot detach the reference. A
                // non-null one, such as a reference rebuilt during data contract deserialization,
                // is attached to this entity's relationship manager.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<JobTypes>("ModelVirtualCastingModel.FK_Requests_JobTypes", "JobTypes", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("ModelVirtualCastingModel", "FK_Requests_People", "People")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public People People
        {
            get
            {
                // Same pattern as JobTypes, over the FK_Requests_People association.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<People>("ModelVirtualCastingModel.FK_Requests_People", "People").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<People>("ModelVirtualCastingModel.FK_Requests_People", "People").Value = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<People> PeopleReference
        {
            get
            {
                // Returns the same EntityReference whose Value the People property reads.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<People>("ModelVirtualCastingModel.FK_Requests_People", "People");
            }
            set
            {
                // Null is ignored here, as in JobTypesReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<People>("ModelVirtualCastingModel.FK_Requests_People", "People", value);
                }
            }
        }
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    /// <KeyProperties>
    /// ID
    /// </KeyProperties>
    [EdmEntityTypeAttribute(NamespaceName = "ModelVirtualCastingModel", Name = "Roles")]
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    [MetadataTypeAttribute(typeof(Roles.RolesMetadata))]
    public partial class Roles : EntityObject
    {

        /// <summary>
        /// Create a new Roles object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="roleName">Initial value of the RoleName property.</param>
        public static Roles CreateRoles(global::System.Int32 id, global::System.String roleName)
        {
            // The RoleName setter rejects null, so CreateRoles with a null roleName throws a
            // ConstraintException before any Roles is returned.
            return new Roles()
            {
                ID = id,
                RoleName = roleName,
            };
        }


        /// <summary>
        /// Metadata class for Roles, matched to it by property name in the same way as
        /// RequestsMetadata, and likewise not instantiable.
        /// </summary>
        internal sealed class RolesMetadata
        {

            // Metadata classes are not meant to be instantiated.
            private RolesMetadata()
            {
            }

            public Int32 ID
            {
                get; set;
            }

            public String RoleName
            {
                get; set;
            }

            /// <summary>
            /// Mirrors the Users collection with the same EntityCollection type the entity exposes.
            /// </summary>
            public EntityCollection<Users> Users
            {
                get; set;
            }
        }


        /// <summary>
        /// There are no comments for Property ID in the schema.
        /// </summary>
        /// <KeyProperty>
        /// true
        /// </KeyProperty>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // As with RequestID, an unchanged ID is a no-op and a different one is handed to
                // the change tracker.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();

        /// <summary>
        /// There are no comments for Property RoleName in the schema.
        /// </summary>
        /// <KeyProperty>
        /// false
        /// </KeyProperty>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.String RoleName
        {
            get
            {
                return _RoleName;
            }
            set
            {
                OnRoleNameChanging(value);
                ReportPropertyChanging("RoleName");
                // Non-nullable string, so a null value throws a ConstraintException and nothing is
                // stored.
                _RoleName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("RoleName");
                OnRoleNameChanged();
            }
        }
        private global::System.String _RoleName;
        partial void OnRoleNameChanging(global::System.String value);
        partial void OnRoleNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("ModelVirtualCastingModel", "UsersInRoles", "Users")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<Users> Users
        {
            get
            {
                // Returns the Users end of the UsersInRoles association as an EntityCollection.
                // Users.Roles is the other end of the same association, so a user added here while
                // both entities are tracked also shows this role in its Roles.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Users>("ModelVirtualCastingModel.UsersInRoles", "Users");
            }
            set
            {
                // Null is ignored. A non-null collection is attached as this end of UsersInRoles,
                // which is how a deserialized collection gets wired to the entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Users>("ModelVirtualCastingModel.UsersInRoles", "Users", value);
                }
            }
        }
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    /// <KeyProperties>
    /// ID
    /// </KeyProperties>
    [EdmEntityTypeAttribute(NamespaceName = "ModelVirtualCastingModel", Name = "Users")]
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    [MetadataTypeAttribute(typeof(Users.UsersMetadata))]
    public partial class Users : EntityObject
    {

        /// <summary>
        /// Create a new Users object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="username">Initial value of the Username property.</param>
        /// <param name="password">Initial value of the Password property.</param>
        /// <param name="email">Initial value of the Email property.</param>
        public static Users CreateUsers(global::System.Int32 id, global::System.String username, global::System.String password, global::System.String email)
        {
            // All four arguments pass through the public setters, so a null username, password or
            // email throws a ConstraintException before the object is returned.
            return new Users()
            {
                ID = id,
                Username = username,
                Password = password,
                Email = email,
            };
        }


        /// <summary>
        /// Metadata class for Users, mirrored by name, with Roles typed as the entity's
        /// EntityCollection.
        /// </summary>
        internal sealed class UsersMetadata
        {

            // Metadata classes are not meant to be instantiated.
            private UsersMetadata()
            {
            }

            public String Email
            {
                get; set;
            }

            public Int32 ID
            {
                get; set;
            }

            public String Password
            {
                get; set;
            }

            public EntityCollection<Roles> Roles
            {
                get; set;
            }

            public String Username
            {
                get; set;
            }
        }


        /// <summary>
        /// There are no comments for Property ID in the schema.
        /// </summary>
        /// <KeyProperty>
        /// true
        /// </KeyProperty>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Same no-op for an unchanged key as Roles.ID.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();

        /// <summary>
        /// There are no comments for Property Username in the schema.
        /// </summary>
        /// <KeyProperty>
        /// false
        /// </KeyProperty>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.String Username
        {
            get
            {
                return _Username;
            }
            set
            {
                OnUsernameChanging(value);
                ReportPropertyChanging("Username");
                // Username, Password and Email all pass false, so each setter rejects null.
                _Username = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Username");
                OnUsernameChanged();
            }
        }
        private global::System.String _Username;
        partial void OnUsernameChanging(global::System.String value);
        partial void OnUsernameChanged();

        /// <summary>
        /// There are no comments for Property Password in the schema.
        /// </summary>
        /// <KeyProperty>
        /// false
        /// </KeyProperty>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.String Password
        {
            get
            {
                return _Password;
            }
            set
            {
                OnPasswordChanging(value);
                ReportPropertyChanging("Password");
                _Password = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Password");
                OnPasswordChanged();
            }
        }
        private global::System.String _Password;
        partial void OnPasswordChanging(global::System.String value);
        partial void OnPasswordChanged();

        /// <summary>
        /// There are no comments for Property Email in the schema.
        /// </summary>
        /// <KeyProperty>
        /// false
        /// </KeyProperty>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.String Email
        {
            get
            {
                return _Email;
            }
            set
            {
                OnEmailChanging(value);
                ReportPropertyChanging("Email");
                _Email = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Email");
                OnEmailChanged();
            }
        }
        private global::System.String _Email;
        partial void OnEmailChanging(global::System.String value);
        partial void OnEmailChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("ModelVirtualCastingModel", "UsersInRoles", "Roles")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<Roles> Roles
        {
            get
            {
                // The Roles end of UsersInRoles, reading the same association as Roles.Users from
                // the opposite role.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Roles>("ModelVirtualCastingModel.UsersInRoles", "Roles");
            }
            set
            {
                // Null is ignored, as in the other collection and reference setters.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Roles>("ModelVirtualCastingModel.UsersInRoles", "Roles", value);
                }
            }
        }
    }
}
