/*
 * Gives MSTest code access, through reflection, to a Model instance's personal details, its
 * multimedia list and their backing fields. The static constructor resolves the Model type once,
 * and a wrapper made by AttachShadow or the constructor then sends every call by name to that one
 * instance via m_privateObject. Each string detail has two routes: the property pair runs the
 * target's get_ and set_ accessors, while the matching Field property reads or writes the backing
 * field directly. No state lives in the wrapper itself, so several wrappers over one instance see
 * the same values.
 */
namespace ValmeNia.ModelVirtualCasting.WPF.ViewModels.Proxy
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using Microsoft.VisualStudio.TestTools.UnitTesting;


    /// <summary>
    /// The Shadowing name must equal the Model type's full name. Member-level Shadowing names take
    /// the form name@argument count, as in get_EyeColor@0 with no arguments and set_EyeColor@1 with
    /// one.
    /// </summary>
    [Shadowing("ValmeNia.ModelVirtualCasting.WPF.ViewModels.Proxy.Model")]
    public class Model_Accessor : BaseShadow, IExtensibleDataObject, INotifyPropertyChanged
    {
        #region Fields

        /// <summary>
        /// Resolved once per Model_Accessor class and read only by AttachShadow; instances keep
        /// their own PrivateObject.
        /// </summary>
        protected static PrivateType m_privateType;

        #endregion

        #region Constructors

        static Model_Accessor()
        {
            // A missing assembly or type name here makes the type initializer fail, so no member
            // of this class can be used.
            m_privateType = new PrivateType("ValmeNia.ModelVirtualCasting.WPF.ViewModels, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "ValmeNia.ModelVirtualCasting.WPF.ViewModels.Proxy.Model");
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Model_Accessor"/> class.
        /// </summary>
        public Model_Accessor(PrivateObject privateObject)
            : base(privateObject)
        {
        }
        #endregion

        #region Events

        public event PropertyChangedEventHandler PropertyChanged
        {
            [Shadowing("add_PropertyChanged@1")]
            add
            {
                // Handler subscription is passed through to the Model instance, with the handler
                // type given explicitly so that a null handler still binds.
                Type[] parameterTypes = new Type[] { typeof(PropertyChangedEventHandler) };
                object[] args = new object[] { value };
                m_privateObject.Invoke("add_PropertyChanged", parameterTypes, args);
            }
            [Shadowing("remove_PropertyChanged@1")]
            remove
            {
                Type[] parameterTypes = new Type[] { typeof(PropertyChangedEventHandler) };
                object[] args = new object[] { value };
                m_privateObject.Invoke("remove_PropertyChanged", parameterTypes, args);
            }
        }

        #endregion

        #region Properties

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        [Shadowing("ExtensionData")]
        public ExtensionDataObject ExtensionData
        {
            [Shadowing("get_ExtensionData@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                object[] args = new object[0];
                return (ExtensionDataObject)m_privateObject.Invoke("get_ExtensionData", parameterTypes, args);
            }
            [Shadowing("set_ExtensionData@1")]
            set
            {
                Type[] parameterTypes = new Type[] { typeof(ExtensionDataObject) };
                object[] args = new object[] { value };
                m_privateObject.Invoke("set_ExtensionData", parameterTypes, args);
            }
        }

        [Shadowing("EyeColor")]
        public string EyeColor
        {
            [Shadowing("get_EyeColor@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                object[] args = new object[0];
                // Invokes the parameterless getter and casts the result; a null string from the
                // target comes back as null.
                return (string)m_privateObject.Invoke("get_EyeColor", parameterTypes, args);
            }
            [Shadowing("set_EyeColor@1")]
            set
            {
                Type[] parameterTypes = new Type[] { typeof(string) };
                object[] args = new object[] { value };
                // typeof(string) is listed rather than inferred because value may be null, which
                // carries no type.
                m_privateObject.Invoke("set_EyeColor", parameterTypes, args);
            }
        }

        [Shadowing("FirstName")]
        public string FirstName
        {
            [Shadowing("get_FirstName@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                object[] args = new object[0];
                return (string)m_privateObject.Invoke("get_FirstName", parameterTypes, args);
            }
            [Shadowing("set_FirstName@1")]
            set
            {
                Type[] parameterTypes = new Type[] { typeof(string) };
                object[] args = new object[] { value };
                m_privateObject.Invoke("set_FirstName", parameterTypes, args);
            }
        }

        [Shadowing("HairColor")]
        public string HairColor
        {
            [Shadowing("get_HairColor@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                object[] args = new object[0];
                // HairColor, like the other string details, has no checks here; any string, empty
                // or null, is passed straight to the target.
                return (string)m_privateObject.Invoke("get_HairColor", parameterTypes, args);
            }
            [Shadowing("set_HairColor@1")]
            set
            {
                Type[] parameterTypes = new Type[] { typeof(string) };
                object[] args = new object[] { value };
                m_privateObject.Invoke("set_HairColor", parameterTypes, args);
            }
        }

        [Shadowing("LastName")]
        public string LastName
        {
            [Shadowing("get_LastName@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                object[] args = new object[0];
                return (string)m_privateObject.Invoke("get_LastName", parameterTypes, args);
            }
            [Shadowing("set_LastName@1")]
            set
            {
                Type[] parameterTypes = new Type[] { typeof(string) };
                object[] args = new object[] { value };
                m_privateObject.Invoke("set_LastName", parameterTypes, args);
            }
        }

        [Shadowing("Multimedia")]
        public Multimedia[] Multimedia
        {
            [Shadowing("get_Multimedia@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                object[] args = new object[0];
                // Returns the target's Multimedia array itself, typed as the real Multimedia
                // class. To reach an element's non-public members, wrap it with
                // Multimedia_Accessor.AttachShadow, or with Image_Accessor or Video_Accessor for
                // elements of those types.
                return (Multimedia[])m_privateObject.Invoke("get_Multimedia", parameterTypes, args);
            }
            [Shadowing("set_Multimedia@1")]
            set
            {
                Type[] parameterTypes = new Type[] { typeof(Multimedia[]) };
                object[] args = new object[] { value };
                // Assigning null is forwarded as is; whether the Model accepts it depends on its
                // own setter.
                m_privateObject.Invoke("set_Multimedia", parameterTypes, args);
            }
        }

        [Shadowing("ResidenceCity")]
        public string ResidenceCity
        {
            [Shadowing("get_ResidenceCity@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                object[] args = new object[0];
                // Reaches the residence city through the Model's getter, so any code in
                // get_ResidenceCity runs, unlike with ResidenceCityField below.
                return (string)m_privateObject.Invoke("get_ResidenceCity", parameterTypes, args);
            }
            [Shadowing("set_ResidenceCity@1")]
            set
            {
                Type[] parameterTypes = new Type[] { typeof(string) };
                object[] args = new object[] { value };
                m_privateObject.Invoke("set_ResidenceCity", parameterTypes, args);
            }
        }

        [Shadowing("extensionDataField")]
        public ExtensionDataObject extensionDataField
        {
            get
            {
                // This is a direct field read, returning whatever is stored even if the
                // ExtensionData getter would return something else.
                return (ExtensionDataObject)m_privateObject.GetField("extensionDataField");
            }
            set
            {
                m_privateObject.SetField("extensionDataField", value);
            }
        }

        [Shadowing("EyeColorField")]
        public string EyeColorField
        {
            get
            {
                // GetField returns object, so the cast to string is what gives callers a typed
                // value; a field holding null casts to null.
                return (string)m_privateObject.GetField("EyeColorField");
            }
            set
            {
                m_privateObject.SetField("EyeColorField", value);
            }
        }

        [Shadowing("FirstNameField")]
        public string FirstNameField
        {
            get
            {
                // Field names here must match the target's backing fields exactly; renaming one in
                // Model breaks this read at run time, not at build.
                return (string)m_privateObject.GetField("FirstNameField");
            }
            set
            {
                m_privateObject.SetField("FirstNameField", value);
            }
        }

        [Shadowing("HairColorField")]
        public string HairColorField
        {
            get
            {
                return (string)m_privateObject.GetField("HairColorField");
            }
            set
            {
                // Writes the field without running set_HairColor, so a test can place a value
                // while leaving out that setter's own effects.
                m_privateObject.SetField("HairColorField", value);
            }
        }

        [Shadowing("LastNameField")]
        public string LastNameField
        {
            get
            {
                // LastNameField and LastName reach the same value only if the target's accessors
                // use this field; this wrapper does not link them.
                return (string)m_privateObject.GetField("LastNameField");
            }
            set
            {
                m_privateObject.SetField("LastNameField", value);
            }
        }

        [Shadowing("MultimediaField")]
        public Multimedia[] MultimediaField
        {
            get
            {
                return (Multimedia[])m_privateObject.GetField("MultimediaField");
            }
            set
            {
                m_privateObject.SetField("MultimediaField", value);
            }
        }

        [Shadowing("ResidenceCityField")]
        public string ResidenceCityField
        {
            get
            {
                return (string)m_privateObject.GetField("ResidenceCityField");
            }
            set
            {
                m_privateObject.SetField("ResidenceCityField", value);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Attaches the shadow.
        /// </summary>
        public static Model_Accessor AttachShadow(Object instance)
        {
            // The static constructor has run before this executes, so m_privateType is set when
            // the PrivateObject is built.
            return new Model_Accessor(
                new PrivateObject(instance, m_privateType));
        }

        [Shadowing("RaisePropertyChanged@1")]
        public void RaisePropertyChanged(string propertyName)
        {
            // Lets a test call the Model's RaisePropertyChanged with any name directly, without
            // going through a property setter.
            Type[] parameterTypes = new Type[] { typeof(string) };
            object[] args = new object[] { propertyName };
            m_privateObject.Invoke("RaisePropertyChanged", parameterTypes, args);
        }
        #endregion
    }
}
