/*
 * Defines client-side RIA Services entities for requests, roles and users, which a domain context
 * tracks through change notifications. Each setter does nothing when the new value equals the
 * stored one. Otherwise a data setter announces the change, validates the value against the
 * property's annotations, stores it and announces completion. Key properties raise only
 * PropertyChanged, and GetIdentity returns the key so the context can match loaded copies to
 * cached entities. Requests also links to a JobTypes and a People entity through lazily created
 * EntityRefs, whose setters update the foreign key and the Requests collections on both sides.
 */
namespace ValmeNia.ModelVirtualCasting.Web.RiaServices
{
    using System;
    using System.ServiceModel.DomainServices.Client;
    
    /// <summary>
    /// The 'Requests' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/ValmeNia.ModelVirtualCasting.Web.RiaServices" +
        "")]
    public sealed class Requests : Entity
    {
        
        private string _contactCompanyName;
        
        private string _contactEmailAddress;
        
        private string _contactFirstName;
        
        private string _contactLastName;
        
        private string _contactPhoneNumber;
        
        private bool _isClosed;
        
        private int _jobTypeID;
        
        /// <summary>
        /// Holder for the related job type, created on first read of JobTypes. It resolves the
        /// match among loaded JobTypes through FilterJobTypes, so it depends on JobTypeID.
        /// </summary>
        private EntityRef<JobTypes> _jobTypes;
        
        /// <summary>
        /// Holder for the related person, created on first read of People and matched against
        /// PersonID through FilterPeople.
        /// </summary>
        private EntityRef<People> _people;
        
        private int _personID;
        
        private DateTime _requestDate;
        
        /// <summary>
        /// Backing field of the entity key; GetIdentity returns it.
        /// </summary>
        private int _requestID;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Requests"/> class.
        /// </summary>
        public Requests()
        {
        }
        
        /// <summary>
        /// DataMember puts the value in the serialized entity, and StringLength(100) caps it at 100
        /// characters when ValidateProperty runs in the setter.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        public string ContactCompanyName
        {
            get
            {
                return this._contactCompanyName;
            }
            set
            {
                // String != compares text, so assigning equal text raises no events. Null and an
                // empty string still count as different.
                if ((this._contactCompanyName != value))
                {
                    // The order changing, validate, store, changed is the same in every tracked
                    // setter. Keep it when adding properties so the notifications bracket the
                    // actual assignment.
                    this.RaiseDataMemberChanging("ContactCompanyName");
                    this.ValidateProperty("ContactCompanyName", value);
                    this._contactCompanyName = value;
                    this.RaiseDataMemberChanged("ContactCompanyName");
                }
            }
        }
        
        /// <summary>
        /// Required and capped at 100 characters, so null or empty input fails validation, while
        /// the other contact fields may stay null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        public string ContactEmailAddress
        {
            get
            {
                return this._contactEmailAddress;
            }
            set
            {
                if ((this._contactEmailAddress != value))
                {
                    this.RaiseDataMemberChanging("ContactEmailAddress");
                    this.ValidateProperty("ContactEmailAddress", value);
                    this._contactEmailAddress = value;
                    this.RaiseDataMemberChanged("ContactEmailAddress");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string ContactFirstName
        {
            get
            {
                return this._contactFirstName;
            }
            set
            {
                if ((this._contactFirstName != value))
                {
                    this.RaiseDataMemberChanging("ContactFirstName");
                    this.ValidateProperty("ContactFirstName", value);
                    this._contactFirstName = value;
                    this.RaiseDataMemberChanged("ContactFirstName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string ContactLastName
        {
            get
            {
                return this._contactLastName;
            }
            set
            {
                if ((this._contactLastName != value))
                {
                    this.RaiseDataMemberChanging("ContactLastName");
                    this.ValidateProperty("ContactLastName", value);
                    this._contactLastName = value;
                    this.RaiseDataMemberChanged("ContactLastName");
                }
            }
        }
        
        /// <summary>
        /// Stored as plain text, so any formatting characters count toward the 25-character limit.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(25)]
        public string ContactPhoneNumber
        {
            get
            {
                return this._contactPhoneNumber;
            }
            set
            {
                if ((this._contactPhoneNumber != value))
                {
                    this.RaiseDataMemberChanging("ContactPhoneNumber");
                    this.ValidateProperty("ContactPhoneNumber", value);
                    this._contactPhoneNumber = value;
                    this.RaiseDataMemberChanged("ContactPhoneNumber");
                }
            }
        }
        
        /// <summary>
        /// No annotations apply here, so ValidateProperty has no attribute rules to check. The !=
        /// guard still keeps a repeated assignment of the same flag from raising notifications.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsClosed
        {
            get
            {
                return this._isClosed;
            }
            set
            {
                if ((this._isClosed != value))
                {
                    this.RaiseDataMemberChanging("IsClosed");
                    this.ValidateProperty("IsClosed", value);
                    this._isClosed = value;
                    this.RaiseDataMemberChanged("IsClosed");
                }
            }
        }
        
        /// <summary>
        /// Foreign key to JobTypes.JobTypeID; RoundtripOriginal sends its original value back with
        /// submitted changes. This setter touches neither the JobTypes reference nor any Requests
        /// collection; only the JobTypes setter does that.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
                    this.RaiseDataMemberChanging("JobTypeID");
                    this.ValidateProperty("JobTypeID", value);
                    this._jobTypeID = value;
                    this.RaiseDataMemberChanged("JobTypeID");
                }
            }
        }
        
        /// <summary>
        /// The JobTypes_Requests association pairs this JobTypeID with JobTypes.JobTypeID.
        /// XmlIgnore keeps the related entity out of XML serialization.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("JobTypes_Requests", "JobTypeID", "JobTypeID", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public JobTypes JobTypes
        {
            get
            {
                // Until the first read the field is null, which is why the setter goes through
                // this getter rather than the field.
                if ((this._jobTypes == null))
                {
                    this._jobTypes = new EntityRef<JobTypes>(this, "JobTypes", this.FilterJobTypes);
                }
                return this._jobTypes.Entity;
            }
            set
            {
                // Reading through the getter resolves the current related entity and also
                // guarantees that _jobTypes is non-null for the lines below.
                JobTypes previousValue = this.JobTypes;
                if ((previousValue != value))
                {
                    this.ValidateProperty("JobTypes", value);
                    if ((previousValue != null))
                    {
                        // This side is detached first, so the reference is already empty while the
                        // old job type's collection drops this request.
                        this._jobTypes.Entity = null;
                        previousValue.Requests.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The key is copied before the reference is set, so FilterJobTypes matches
                        // the new entity. Example: moving a request from a job type with JobTypeID
                        // 3 to one with JobTypeID 5 sets JobTypeID to 5, removes the request from
                        // the first job type's Requests and adds it to the second's.
                        this.JobTypeID = value.JobTypeID;
                    }
                    else
                    {
                        // Clearing the relation resets the key to 0, the int default.
                        this.JobTypeID = default(int);
                    }
                    this._jobTypes.Entity = value;
                    if ((value != null))
                    {
                        // Adding this request to the new job type's collection keeps both ends of
                        // the association consistent.
                        value.Requests.Add(this);
                    }
                    // Only PropertyChanged is raised for the reference itself. The data-member
                    // events came from the JobTypeID setter above, and only when the key actually
                    // differed.
                    this.RaisePropertyChanged("JobTypes");
                }
            }
        }
        
        /// <summary>
        /// Same pattern as JobTypes, except that the key pair is PersonID here against ID on
        /// People.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("People_Requests", "PersonID", "ID", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public People People
        {
            get
            {
                if ((this._people == null))
                {
                    this._people = new EntityRef<People>(this, "People", this.FilterPeople);
                }
                return this._people.Entity;
            }
            set
            {
                People previousValue = this.People;
                if ((previousValue != value))
                {
                    this.ValidateProperty("People", value);
                    if ((previousValue != null))
                    {
                        this._people.Entity = null;
                        previousValue.Requests.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Assigning a person with ID 12 sets PersonID to 12.
                        this.PersonID = value.ID;
                    }
                    else
                    {
                        // Assigning null sets PersonID to 0 and leaves the request in no person's
                        // Requests collection.
                        this.PersonID = default(int);
                    }
                    this._people.Entity = value;
                    if ((value != null))
                    {
                        value.Requests.Add(this);
                    }
                    this.RaisePropertyChanged("People");
                }
            }
        }
        
        /// <summary>
        /// Foreign key to People.ID, sent back with its original value on submit. Setting it alone
        /// leaves the People reference and both collections as they are.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int PersonID
        {
            get
            {
                return this._personID;
            }
            set
            {
                if ((this._personID != value))
                {
                    this.RaiseDataMemberChanging("PersonID");
                    this.ValidateProperty("PersonID", value);
                    this._personID = value;
                    this.RaiseDataMemberChanged("PersonID");
                }
            }
        }
        
        /// <summary>
        /// DateTime equality compares ticks only, so two values that differ only in Kind count as
        /// equal and raise no events.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime RequestDate
        {
            get
            {
                return this._requestDate;
            }
            set
            {
                if ((this._requestDate != value))
                {
                    this.RaiseDataMemberChanging("RequestDate");
                    this.ValidateProperty("RequestDate", value);
                    this._requestDate = value;
                    this.RaiseDataMemberChanged("RequestDate");
                }
            }
        }
        
        /// <summary>
        /// Entity key. Editable(false, AllowInitialValue=true) allows the key to receive its first
        /// value but marks it as not editable afterwards.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int RequestID
        {
            get
            {
                return this._requestID;
            }
            set
            {
                if ((this._requestID != value))
                {
                    // Unlike the data fields, the key setter skips RaiseDataMemberChanging and
                    // RaiseDataMemberChanged and raises only PropertyChanged.
                    this.ValidateProperty("RequestID", value);
                    this._requestID = value;
                    this.RaisePropertyChanged("RequestID");
                }
            }
        }
        
        /// <summary>
        /// ForeignKeyPropertyAttribute specifies the initial value
        /// of the EntityRef.Predicte. This is used before the
        /// EntityRef.Entity is initially filled.
        /// </summary>
        private bool FilterJobTypes(JobTypes entity)
        {
            // True for the job type whose JobTypeID equals this request's current JobTypeID, for
            // example 5 == 5. With JobTypeID 0 it matches only a job type whose key is 0.
            return (entity.JobTypeID == this.JobTypeID);
        }
        
        /// <summary>
        /// ForeignKeyPropertyAttribute specifies the initial value
        /// of the EntityRef.Predicate. This is used before the
        /// EntityRef.Entity is initially filled.
        /// </summary>
        private bool FilterPeople(People entity)
        {
            // Same test against PersonID. It reads the current field, so the match follows later
            // key changes.
            return (entity.ID == this.PersonID);
        }
        
        /// <summary>
        /// Initializes the identity of this instance.
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the key boxed as an object. Two Requests with the same RequestID share one
            // identity in the domain context, so a fresh load maps onto the cached instance.
            return this._requestID;
        }
    }

    /// <summary>
    /// The 'Roles' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/ValmeNia.ModelVirtualCasting.Web.RiaServices" +
        "")]
    public sealed class Roles : Entity
    {
        
        /// <summary>
        /// Key of the role; GetIdentity returns it.
        /// </summary>
        private int _id;
        
        private string _roleName;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Roles"/> class.
        /// </summary>
        public Roles()
        {
        }
        
        /// <summary>
        /// Set up like RequestID: not editable after its initial value, round-tripped on submit and
        /// announced only through PropertyChanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int ID
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((this._id != value))
                {
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// Required and at most 50 characters. As with every tracked setter, the value is validated
        /// before the field is replaced.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string RoleName
        {
            get
            {
                return this._roleName;
            }
            set
            {
                if ((this._roleName != value))
                {
                    this.RaiseDataMemberChanging("RoleName");
                    this.ValidateProperty("RoleName", value);
                    this._roleName = value;
                    this.RaiseDataMemberChanged("RoleName");
                }
            }
        }
        
        /// <summary>
        /// Initializes the identity of this instance.
        /// </summary>
        public override object GetIdentity()
        {
            // Identity is the numeric key alone, so a role with ID 7 yields a boxed 7 whatever its
            // RoleName.
            return this._id;
        }
    }

    /// <summary>
    /// The 'Users' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/ValmeNia.ModelVirtualCasting.Web.RiaServices" +
        "")]
    public sealed class Users : Entity
    {
        
        private string _email;
        
        private int _id;
        
        private string _password;
        
        private string _username;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Users"/> class.
        /// </summary>
        public Users()
        {
        }
        
        /// <summary>
        /// Email, Password and Username are all Required and capped at 50 characters. The
        /// annotations check only presence and length, with no format rule on Email.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string Email
        {
            get
            {
                return this._email;
            }
            set
            {
                if ((this._email != value))
                {
                    this.RaiseDataMemberChanging("Email");
                    this.ValidateProperty("Email", value);
                    this._email = value;
                    this.RaiseDataMemberChanged("Email");
                }
            }
        }
        
        /// <summary>
        /// Key with the same Key, Editable and RoundtripOriginal setup as Roles.ID, so its setter
        /// bypasses the data-member change events.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int ID
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((this._id != value))
                {
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string Password
        {
            get
            {
                return this._password;
            }
            set
            {
                if ((this._password != value))
                {
                    this.RaiseDataMemberChanging("Password");
                    this.ValidateProperty("Password", value);
                    this._password = value;
                    this.RaiseDataMemberChanged("Password");
                }
            }
        }
        
        /// <summary>
        /// Username must be non-empty and no longer than 50 characters to pass validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string Username
        {
            get
            {
                return this._username;
            }
            set
            {
                if ((this._username != value))
                {
                    this.RaiseDataMemberChanging("Username");
                    this.ValidateProperty("Username", value);
                    this._username = value;
                    this.RaiseDataMemberChanged("Username");
                }
            }
        }
        
        /// <summary>
        /// Initializes the identity of this instance.
        /// </summary>
        public override object GetIdentity()
        {
            // Users are identified by ID alone; Username and Email take no part in identity.
            return this._id;
        }
    }
}
