/*
 * Defines an Entity Framework entity for a job type with an integer key, a required name and an
 * integer priority, linked to two collections: Requests through FK_Requests_JobTypes and People
 * through PeopleJobTypes. Scalar setters pass values through StructuralObject.SetValidValue
 * between ReportPropertyChanging and ReportPropertyChanged so a tracking ObjectContext records
 * each change. Both collections are read from and initialised on the entity's RelationshipManager
 * instead of fields, and the nested metadata class lets DataAnnotations attributes be attached by
 * matching property names.
 */
namespace ValmeNia.ModelVirtualCasting.Web.RiaServices
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// There are no comments for JobTypes in the schema.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ModelVirtualCastingModel", Name="JobTypes")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [Serializable()]
    [MetadataTypeAttribute(typeof(JobTypes.JobTypesMetadata))]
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
            // Builds a detached instance by going through the public setters, so the same
            // validation and notifications run as for later edits.
            JobTypes jobTypes = new JobTypes();
            jobTypes.JobTypeID = jobTypeID;
            // The name is required: SetValidValue(value, false) throws on null, so
            // CreateJobTypes(2, null, 0) fails here.
            jobTypes.JobTypeName = jobTypeName;
            jobTypes.Priority = priority;
            return jobTypes;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// There are no comments for Property JobTypeID in the schema.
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
                // Re-assigning the same key value is skipped, so no changing or changed event
                // fires for it.
                if (_JobTypeID != value)
                {
                    // Changing must precede the write so the tracker sees the value about to be
                    // replaced.
                    ReportPropertyChanging("JobTypeID");
                    _JobTypeID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("JobTypeID");
                }
            }
        }
        private global::System.Int32 _JobTypeID;
        /// <summary>
        /// Metadata buddy class for JobTypes; DataAnnotations readers match its property names to
        /// the entity's, and it lists both navigation collections alongside the scalars.
        /// </summary>
        internal sealed class JobTypesMetadata
        {
            /// <summary>
            /// Private so no instance is created outside the class.
            /// </summary>
            private JobTypesMetadata()
            {
            }

            #region JobTypeID
    
            public int JobTypeID { get; set; }
            #endregion
            #region JobTypeName
    
            public string JobTypeName { get; set; }
            #endregion
            #region People
    
            public EntityCollection<People> People { get; set; }
            #endregion
            #region Priority
    
            public int Priority { get; set; }
            #endregion
            #region Requests
    
            /// <summary>
            /// Same name as the Requests navigation property below, which is how attributes added
            /// here would be matched to it.
            /// </summary>
            public EntityCollection<Requests> Requests { get; set; }
            #endregion
        }
        
        /// <summary>
        /// There are no comments for Property JobTypeName in the schema.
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
                // No equality check: every assignment, even of the same name, reports a change.
                ReportPropertyChanging("JobTypeName");
                _JobTypeName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("JobTypeName");
            }
        }
        private global::System.String _JobTypeName;
        
        /// <summary>
        /// There are no comments for Property Priority in the schema.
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
                // Priority reports a change on every write, including writes of the current value,
                // and an Int32 needs no null handling.
                _Priority = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Priority");
            }
        }
        private global::System.Int32 _Priority;
        #endregion
    
        #region Navigation Properties
        
        /// <summary>
        /// There are no comments for Requests in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ModelVirtualCastingModel", "FK_Requests_JobTypes", "Requests")]
        public EntityCollection<Requests> Requests
        {
            get
            {
                // Resolves the Requests end of FK_Requests_JobTypes through the
                // RelationshipManager; edits to the returned collection change which requests
                // point at this job type.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Requests>("ModelVirtualCastingModel.FK_Requests_JobTypes", "Requests");
            }
            set
            {
                // Null is ignored, leaving the current collection untouched; a non-null value is
                // installed with InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Requests>("ModelVirtualCastingModel.FK_Requests_JobTypes", "Requests", value);
                }
            }
        }
        
        /// <summary>
        /// There are no comments for People in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ModelVirtualCastingModel", "PeopleJobTypes", "People")]
        public EntityCollection<People> People
        {
            get
            {
                // Uses a different relationship, PeopleJobTypes, from the one behind Requests, so
                // the two collections are tracked independently.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<People>("ModelVirtualCastingModel.PeopleJobTypes", "People");
            }
            set
            {
                // As with Requests, assigning null changes nothing.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<People>("ModelVirtualCastingModel.PeopleJobTypes", "People", value);
                }
            }
        }
        #endregion
    }
}
