/*
 * Defines an Entity Framework entity for a language with an integer key, a required name, a
 * required IsoCode string and an integer priority. It is linked to People through two separate
 * relationships, FK_People_Languages1 exposed as People and FK_People_Languages2 exposed as
 * People1, so one language can relate to one set of people in the first role and another set in
 * the second. Scalar writes go through StructuralObject.SetValidValue and are reported to the
 * change tracker before and after. Collections come from the RelationshipManager, and a nested
 * buddy class mirrors every property for DataAnnotations.
 */
namespace ValmeNia.ModelVirtualCasting.Web.RiaServices
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// There are no comments for Languages in the schema.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ModelVirtualCastingModel", Name="Languages")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [Serializable()]
    [MetadataTypeAttribute(typeof(Languages.LanguagesMetadata))]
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
            // Fills the four non-nullable scalars through their setters, so both string checks run
            // before the object is returned.
            Languages languages = new Languages();
            languages.LanguageID = languageID;
            // Null is rejected here: CreateLanguages(1, null, "x", 0) throws before IsoCode is
            // ever set.
            languages.LanguageName = languageName;
            // IsoCode is also required; a null throws even when the name is valid.
            languages.IsoCode = isoCode;
            languages.Priority = priority;
            return languages;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// There are no comments for Property LanguageID in the schema.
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
                // Skips notification when the key is set to the value it already holds; any other
                // value is reported as a change.
                if (_LanguageID != value)
                {
                    // Reported before the field changes so the tracker can capture the old key
                    // value.
                    ReportPropertyChanging("LanguageID");
                    _LanguageID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("LanguageID");
                }
            }
        }
        private global::System.Int32 _LanguageID;
        /// <summary>
        /// Buddy class linked by MetadataTypeAttribute; it lists both People and People1 so
        /// attributes can target either collection separately.
        /// </summary>
        internal sealed class LanguagesMetadata
        {
            /// <summary>
            /// Private constructor; the class is never meant to be instantiated.
            /// </summary>
            private LanguagesMetadata()
            {
            }

            #region IsoCode
    
            public string IsoCode { get; set; }
            #endregion
            #region LanguageID
    
            public int LanguageID { get; set; }
            #endregion
            #region LanguageName
    
            public string LanguageName { get; set; }
            #endregion
            #region People
    
            public EntityCollection<People> People { get; set; }
            #endregion
            #region People1
    
            /// <summary>
            /// Matches the People1 property, which is backed by FK_People_Languages2 rather than
            /// the relationship behind People.
            /// </summary>
            public EntityCollection<People> People1 { get; set; }
            #endregion
            #region Priority
    
            public int Priority { get; set; }
            #endregion
        }
        
        /// <summary>
        /// There are no comments for Property LanguageName in the schema.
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
                // Always reports a change, even when the new name equals the old one, and throws
                // on null.
                _LanguageName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("LanguageName");
            }
        }
        private global::System.String _LanguageName;
        
        /// <summary>
        /// There are no comments for Property IsoCode in the schema.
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
                // Same rule as the name: null throws, and every write, changed or not, is
                // reported.
                _IsoCode = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("IsoCode");
            }
        }
        private global::System.String _IsoCode;
        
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
                // An Int32 passes through SetValidValue without a null check, but the change pair
                // still fires on every write.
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
        [EdmRelationshipNavigationPropertyAttribute("ModelVirtualCastingModel", "FK_People_Languages1", "People")]
        public EntityCollection<People> People
        {
            get
            {
                // Looks up the People role of FK_People_Languages1; changes to this collection
                // affect only that relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<People>("ModelVirtualCastingModel.FK_People_Languages1", "People");
            }
            set
            {
                // Null assignments are ignored; the existing collection stays in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<People>("ModelVirtualCastingModel.FK_People_Languages1", "People", value);
                }
            }
        }
        
        /// <summary>
        /// There are no comments for People1 in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ModelVirtualCastingModel", "FK_People_Languages2", "People")]
        public EntityCollection<People> People1
        {
            get
            {
                // Same target role name "People" as above, but the relationship
                // FK_People_Languages2 keeps this collection distinct, so a person in People is
                // not thereby in People1.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<People>("ModelVirtualCastingModel.FK_People_Languages2", "People");
            }
            set
            {
                // As with People, only a non-null collection is installed.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<People>("ModelVirtualCastingModel.FK_People_Languages2", "People", value);
                }
            }
        }
        #endregion
    }
}
