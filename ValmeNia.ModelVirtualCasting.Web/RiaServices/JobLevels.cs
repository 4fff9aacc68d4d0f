/*
 * Defines an Entity Framework entity for a job level with an integer key, a required name and an
 * integer priority, linked to many People through the FK_People_JobLevels relationship. Scalar
 * setters store through StructuralObject.SetValidValue and wrap each write in
 * ReportPropertyChanging and ReportPropertyChanged, so an owning ObjectContext's change tracker
 * sees the edit. No field holds the People collection; each access fetches it from the entity's
 * RelationshipManager. A nested class tied in by MetadataTypeAttribute repeats the property names
 * for DataAnnotations consumers.
 */
namespace ValmeNia.ModelVirtualCasting.Web.RiaServices
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// There are no comments for JobLevels in the schema.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ModelVirtualCastingModel", Name="JobLevels")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [Serializable()]
    [MetadataTypeAttribute(typeof(JobLevels.JobLevelsMetadata))]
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
            // The new object is not attached to any context, and the setters below run in this
            // order, so their null checks and notifications apply here as well.
            JobLevels jobLevels = new JobLevels();
            jobLevels.JobLevelID = jobLevelID;
            // SetValidValue(value, false) rejects null, so CreateJobLevels(3, null, 1) throws at
            // this step and no object is returned.
            jobLevels.JobLevelName = jobLevelName;
            jobLevels.Priority = priority;
            return jobLevels;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// There are no comments for Property JobLevelID in the schema.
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
                // Assigning the key its current value does nothing and sends no notification; only
                // a different value goes through the reporting pair below.
                if (_JobLevelID != value)
                {
                    // Changing is reported before the field is overwritten so the tracker can
                    // still read the old value, and Changed follows the write.
                    ReportPropertyChanging("JobLevelID");
                    _JobLevelID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("JobLevelID");
                }
            }
        }
        private global::System.Int32 _JobLevelID;
        /// <summary>
        /// Buddy class named by MetadataTypeAttribute; its properties hold no data and exist so
        /// attributes put on them apply to the same-named JobLevels properties, though none carry
        /// attributes yet.
        /// </summary>
        internal sealed class JobLevelsMetadata
        {
            /// <summary>
            /// The private constructor stops code outside the class from creating instances.
            /// </summary>
            private JobLevelsMetadata()
            {
            }

            #region JobLevelID
    
            public int JobLevelID { get; set; }
            #endregion
            #region JobLevelName
    
            public string JobLevelName { get; set; }
            #endregion
            #region People
    
            public EntityCollection<People> People { get; set; }
            #endregion
            #region Priority
    
            public int Priority { get; set; }
            #endregion
        }
        
        /// <summary>
        /// There are no comments for Property JobLevelName in the schema.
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
                // Unlike the key setter there is no equality check, so writing an unchanged name
                // still raises both notifications.
                _JobLevelName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("JobLevelName");
            }
        }
        private global::System.String _JobLevelName;
        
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
                _Priority = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Priority");
            }
        }
        private global::System.Int32 _Priority;
        #endregion
    
        #region Navigation Properties
        
        /// <summary>
        /// There are no comments for People in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ModelVirtualCastingModel", "FK_People_JobLevels", "People")]
        public EntityCollection<People> People
        {
            get
            {
                // The collection is looked up by full relationship name and target role, so adding
                // to or removing from it changes the relationship rather than a local list.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<People>("ModelVirtualCastingModel.FK_People_JobLevels", "People");
            }
            set
            {
                // A null assignment is silently ignored and the existing collection stays; only a
                // non-null collection is passed to InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<People>("ModelVirtualCastingModel.FK_People_JobLevels", "People", value);
                }
            }
        }
        #endregion
    }
}
