/*
 * Exposes a Multimedia instance's file name, extension data and change notification to MSTest code
 * through reflection. It is also the base of Image_Accessor and Video_Accessor. Those pass their
 * own PrivateObject up through the constructor, so every member here forwards to whichever
 * instance that object wraps. Each member builds a type array and an argument array and hands
 * them, with the target member's name, to m_privateObject.
 */
namespace ValmeNia.ModelVirtualCasting.WPF.ViewModels.Proxy
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using Microsoft.VisualStudio.TestTools.UnitTesting;


    [Shadowing("ValmeNia.ModelVirtualCasting.WPF.ViewModels.Proxy.Multimedia")]
    public class Multimedia_Accessor : BaseShadow, IExtensibleDataObject, INotifyPropertyChanged
    {
        #region Fields

        /// <summary>
        /// Only this class's AttachShadow reads it; the subclasses declare their own field of the
        /// same name, so this one holds the Multimedia type.
        /// </summary>
        protected static PrivateType m_privateType;

        #endregion

        #region Constructors

        static Multimedia_Accessor()
        {
            // Resolved when the class is first used, which also happens when an Image_Accessor or
            // Video_Accessor is first created, since their constructors chain to this class.
            m_privateType = new PrivateType("ValmeNia.ModelVirtualCasting.WPF.ViewModels, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "ValmeNia.ModelVirtualCasting.WPF.ViewModels.Proxy.Multimedia");
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Multimedia_Accessor"/> class.
        /// </summary>
        public Multimedia_Accessor(PrivateObject privateObject)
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

        [Shadowing("FileName")]
        public string FileName
        {
            [Shadowing("get_FileName@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                object[] args = new object[0];
                // Runs the target's getter for the file name; for a wrapped Image or Video, the
                // same call reaches that object's getter.
                return (string)m_privateObject.Invoke("get_FileName", parameterTypes, args);
            }
            [Shadowing("set_FileName@1")]
            set
            {
                Type[] parameterTypes = new Type[] { typeof(string) };
                object[] args = new object[] { value };
                // The string parameter type keeps the lookup unambiguous when value is null.
                m_privateObject.Invoke("set_FileName", parameterTypes, args);
            }
        }

        [Shadowing("extensionDataField")]
        public ExtensionDataObject extensionDataField
        {
            get
            {
                return (ExtensionDataObject)m_privateObject.GetField("extensionDataField");
            }
            set
            {
                m_privateObject.SetField("extensionDataField", value);
            }
        }

        [Shadowing("FileNameField")]
        public string FileNameField
        {
            get
            {
                // Reads the stored file name without running get_FileName, so a test can compare
                // the field with what the getter returns.
                return (string)m_privateObject.GetField("FileNameField");
            }
            set
            {
                // Setting the field bypasses set_FileName, so none of that setter's code runs.
                m_privateObject.SetField("FileNameField", value);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Attaches the shadow.
        /// </summary>
        public static Multimedia_Accessor AttachShadow(Object instance)
        {
            // Pairs the instance with the Multimedia type; the subclasses have their own
            // AttachShadow, which pairs it with Image or Video instead.
            return new Multimedia_Accessor(
                new PrivateObject(instance, m_privateType));
        }

        [Shadowing("RaisePropertyChanged@1")]
        public void RaisePropertyChanged(string propertyName)
        {
            // Calls the target's RaisePropertyChanged with the given name; the type list is what
            // lets a null name bind.
            Type[] parameterTypes = new Type[] { typeof(string) };
            object[] args = new object[] { propertyName };
            m_privateObject.Invoke("RaisePropertyChanged", parameterTypes, args);
        }
        #endregion
    }
}
