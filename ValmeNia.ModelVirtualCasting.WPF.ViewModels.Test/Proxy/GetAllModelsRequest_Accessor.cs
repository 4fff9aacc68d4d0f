/*
 * Wraps a GetAllModelsRequest instance so MSTest code can reach its members, public or not,
 * through reflection. The static constructor resolves the target type from its assembly name, and
 * AttachShadow wraps an existing object. Each event, property and method below packs its arguments
 * into arrays and forwards them by name to that object through m_privateObject.
 */
namespace ValmeNia.ModelVirtualCasting.WPF.ViewModels.Proxy
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    [Shadowing("ValmeNia.ModelVirtualCasting.WPF.ViewModels.Proxy.GetAllModelsRequest")]
    public class GetAllModelsRequest_Accessor : BaseShadow, IExtensibleDataObject, INotifyPropertyChanged
    {
        #region Fields

        /// <summary>
        /// Holds the target type, resolved once per wrapper class; AttachShadow passes it to
        /// PrivateObject so the wrapped instance is treated as GetAllModelsRequest.
        /// </summary>
        protected static PrivateType m_privateType;

        #endregion

        #region Constructors

        static GetAllModelsRequest_Accessor()
        {
            m_privateType = new PrivateType("ValmeNia.ModelVirtualCasting.WPF.ViewModels, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "ValmeNia.ModelVirtualCasting.WPF.ViewModels.Proxy.GetAllModelsRequest");
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetAllModelsRequest_Accessor"/> class.
        /// </summary>
        public GetAllModelsRequest_Accessor(PrivateObject privateObject)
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
                // Hands the handler to the wrapped instance's own add accessor, so subscription
                // state lives on that instance and not on this wrapper.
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
                // Empty type and argument arrays select the parameterless getter; the result is
                // cast, so a null value comes back as null.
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
                // Reads the backing field directly by its exact name, skipping the ExtensionData
                // getter.
                return (ExtensionDataObject)m_privateObject.GetField("extensionDataField");
            }
            set
            {
                m_privateObject.SetField("extensionDataField", value);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Attaches the shadow.
        /// </summary>
        public static GetAllModelsRequest_Accessor AttachShadow(Object instance)
        {
            // Builds a fresh wrapper on every call; no wrapper is cached, and the instance itself
            // is what later calls read and change.
            return new GetAllModelsRequest_Accessor(
                new PrivateObject(instance, m_privateType));
        }

        [Shadowing("RaisePropertyChanged@1")]
        public void RaisePropertyChanged(string propertyName)
        {
            // Passing typeof(string) lets the call bind to the one-string member even when
            // propertyName is null.
            Type[] parameterTypes = new Type[] { typeof(string) };
            object[] args = new object[] { propertyName };
            m_privateObject.Invoke("RaisePropertyChanged", parameterTypes, args);
        }
        #endregion
    }
}
