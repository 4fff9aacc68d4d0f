/*
 * Defines an Entity Framework entity for a media file record with an integer key and three
 * required strings for media type, file name and MIME type, linked to People through the
 * PeopleMultimedia relationship. Scalar setters validate through StructuralObject.SetValidValue
 * and notify the change tracker around each write; the key setter alone skips writes of an
 * unchanged value. The People collection is not a field but is obtained from the
 * RelationshipManager on each access. The nested metadata class repeats the properties, and of the
 * four entities' buddy classes only this one marks its key with KeyAttribute.
 */
namespace ValmeNia.ModelVirtualCasting.Web.RiaServices
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// There are no comments for Multimedia in the schema.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ModelVirtualCastingModel", Name="Multimedia")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [Serializable()]
    [MetadataTypeAttribute(typeof(Multimedia.MultimediaMetadata))]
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
            // Creates a detached instance and sets every required scalar through its setter, so
            // the null checks below run in order.
            Multimedia multimedia = new Multimedia();
            multimedia.MultimediaID = multimediaID;
            // The first string check: CreateMultimedia(5, null, "a", "b") throws here, before
            // FileName or FileMimeType is touched.
            multimedia.MultimediaType = multimediaType;
            multimedia.FileName = fileName;
            multimedia.FileMimeType = fileMimeType;
            return multimedia;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// There are no comments for Property MultimediaID in the schema.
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
                // Setting the key to its current value sends no notifications; a new value is
                // reported before and after the write.
                if (_MultimediaID != value)
                {
                    // Changing comes first so the tracker can read the value being replaced.
                    ReportPropertyChanging("MultimediaID");
                    _MultimediaID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("MultimediaID");
                }
            }
        }
        private global::System.Int32 _MultimediaID;
        /// <summary>
        /// Buddy class referenced by MetadataTypeAttribute; attributes on its properties apply to
        /// the same-named Multimedia properties by name.
        /// </summary>
        internal sealed class MultimediaMetadata
        {
            /// <summary>
            /// Private so no instance is created outside the class.
            /// </summary>
            private MultimediaMetadata()
            {
            }

            #region FileMimeType
    
            public string FileMimeType { get; set; }
            #endregion
            #region FileName
    
            public string FileName { get; set; }
            #endregion
            #region MultimediaID
            /// <summary>
            /// KeyAttribute marks MultimediaID as the identity for DataAnnotations consumers, in
            /// addition to the EntityKeyProperty flag on the entity property itself.
            /// </summary>
            [Key()]    
    
            public int MultimediaID { get; set; }
            #endregion
            #region MultimediaType
    
            public string MultimediaType { get; set; }
            #endregion
            #region People
    
            public EntityCollection<People> People { get; set; }
            #endregion
        }
        
        /// <summary>
        /// There are no comments for Property MultimediaType in the schema.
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
                // No equality guard: each write, including an unchanged value, raises both
                // notifications, and null throws.
                _MultimediaType = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MultimediaType");
            }
        }
        private global::System.String _MultimediaType;
        
        /// <summary>
        /// There are no comments for Property FileName in the schema.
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
                // Required like the media type; a null file name throws instead of being stored.
                _FileName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FileName");
            }
        }
        private global::System.String _FileName;
        
        /// <summary>
        /// There are no comments for Property FileMimeType in the schema.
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
                // The last required string; it follows the same null rejection and always reports
                // the change.
                _FileMimeType = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FileMimeType");
            }
        }
        private global::System.String _FileMimeType;
        #endregion
    
        #region Navigation Properties
        
        /// <summary>
        /// There are no comments for People in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ModelVirtualCastingModel", "PeopleMultimedia", "People")]
        public EntityCollection<People> People
        {
            get
            {
                // Returns the People end of PeopleMultimedia from the RelationshipManager; adding
                // or removing people here changes which people are linked to this record.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<People>("ModelVirtualCastingModel.PeopleMultimedia", "People");
            }
            set
            {
                // A null value is ignored, leaving the current collection as it was.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<People>("ModelVirtualCastingModel.PeopleMultimedia", "People", value);
                }
            }
        }
        #endregion
    }
}
