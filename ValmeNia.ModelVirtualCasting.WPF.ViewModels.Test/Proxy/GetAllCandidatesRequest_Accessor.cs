/*
 * Gives MSTest code reflective access to a GetAllCandidatesRequest instance through PrivateObject
 * and PrivateType. The static constructor resolves the target type once. AttachShadow or the
 * constructor then wraps a live instance, and every member forwards to it by name through the
 * inherited m_privateObject. Names are checked only at run time, so renaming a member of the
 * target breaks these calls with a reflection error rather than a build error.
 */
namespace ValmeNia.ModelVirtualCasting.WPF.ViewModels.Proxy
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    /// <summary>
    /// The Shadowing name ties this wrapper to the target type's full name. Each member's Shadowing
    /// name ties it to one target member, with an @ suffix equal to the number of arguments that
    /// member forwards.
    /// </summary>
    [Shadowing("ValmeNia.ModelVirtualCasting.WPF.ViewModels.Proxy.GetAllCandidatesRequest")]
    public class GetAllCandidatesRequest_Accessor : BaseShadow, IExtensibleDataObject, INotifyPropertyChanged
    {
        #region Fields

        /// <summary>
        /// Shared by all instances of this wrapper and set once by the static constructor;
        /// AttachShadow needs it to view an object as the target type.
        /// </summary>
        protected static PrivateType m_privateType;

        #endregion

        #region Constructors

        static GetAllCandidatesRequest_Accessor()
        {
            // If the named assembly cannot be loaded or lacks this type, the failure surfaces from
            // the type initializer on first use of the class.
            m_privateType = new PrivateType("ValmeNia.ModelVirtualCasting.WPF.ViewModels, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "ValmeNia.ModelVirtualCasting.WPF.ViewModels.Proxy.GetAllCandidatesRequest");
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetAllCandidatesRequest_Accessor"/> class.
        /// </summary>
        public GetAllCandidatesRequest_Accessor(PrivateObject privateObject)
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
                // The explicit parameter type list picks the member even when value is null, which
                // an argument array alone could not convey.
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

        [Shadowing("extensionDataField")]
        public ExtensionDataObject extensionDataField
        {
            get
            {
                return (ExtensionDataObject)m_privateObject.GetField("extensionDataField");
            }
            set
            {
                // Writes the backing field directly, so the ExtensionData setter is not run.
                m_privateObject.SetField("extensionDataField", value);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Attaches the shadow.
        /// </summary>
        public static GetAllCandidatesRequest_Accessor AttachShadow(Object instance)
        {
            return new GetAllCandidatesRequest_Accessor(
                new PrivateObject(instance, m_privateType));
        }

        [Shadowing("RaisePropertyChanged@1")]
        public void RaisePropertyChanged(string propertyName)
        {
            Type[] parameterTypes = new Type[] { typeof(string) };
            object[] args = new object[] { propertyName };
            m_privateObject.Invoke("RaisePropertyChanged", parameterTypes, args);
        }
        #endregion
    }
}
