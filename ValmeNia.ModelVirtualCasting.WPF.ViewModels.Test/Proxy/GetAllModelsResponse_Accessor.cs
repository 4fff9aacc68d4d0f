/*
 * Exposes a GetAllModelsResponse instance to MSTest code through reflection. Its type is resolved
 * once in the static constructor, and each wrapper forwards every call by name to the instance
 * held in m_privateObject. Models and ModelsField both reach the response's model list. The first
 * goes through the target's property accessors, while the second reads and writes the backing
 * field directly, which lets a test set up or inspect state without running accessor code.
 */
namespace ValmeNia.ModelVirtualCasting.WPF.ViewModels.Proxy
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    [Shadowing("ValmeNia.ModelVirtualCasting.WPF.ViewModels.Proxy.GetAllModelsResponse")]
    public class GetAllModelsResponse_Accessor : BaseShadow, IExtensibleDataObject, INotifyPropertyChanged
    {
        #region Fields

        protected static PrivateType m_privateType;

        #endregion

        #region Constructors

        static GetAllModelsResponse_Accessor()
        {
            // Uses the same assembly identity as the other wrappers in this namespace, differing
            // only in the type name it resolves.
            m_privateType = new PrivateType("ValmeNia.ModelVirtualCasting.WPF.ViewModels, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "ValmeNia.ModelVirtualCasting.WPF.ViewModels.Proxy.GetAllModelsResponse");
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetAllModelsResponse_Accessor"/> class.
        /// </summary>
        public GetAllModelsResponse_Accessor(PrivateObject privateObject)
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
                // Forwards the handler to the wrapped instance; nothing about the subscription is
                // stored in this wrapper.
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

        [Shadowing("Models")]
        public Model[] Models
        {
            [Shadowing("get_Models@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                object[] args = new object[0];
                // Returns the target's own Model array, not Model_Accessor wrappers; a test
                // reaches an element's non-public members with Model_Accessor.AttachShadow.
                return (Model[])m_privateObject.Invoke("get_Models", parameterTypes, args);
            }
            [Shadowing("set_Models@1")]
            set
            {
                // typeof(Model[]) fixes the setter signature, so assigning null still binds to
                // set_Models.
                Type[] parameterTypes = new Type[] { typeof(Model[]) };
                object[] args = new object[] { value };
                m_privateObject.Invoke("set_Models", parameterTypes, args);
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

        /// <summary>
        /// Names the backing field exactly; a mismatch with the target's field name fails only when
        /// a test touches this property.
        /// </summary>
        [Shadowing("ModelsField")]
        public Model[] ModelsField
        {
            get
            {
                return (Model[])m_privateObject.GetField("ModelsField");
            }
            set
            {
                // Assigning here skips set_Models, so none of that setter's code runs.
                m_privateObject.SetField("ModelsField", value);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Attaches the shadow.
        /// </summary>
        public static GetAllModelsResponse_Accessor AttachShadow(Object instance)
        {
            // Pairs the instance with the GetAllModelsResponse type held in m_privateType, which
            // must be set before this runs; the static constructor guarantees that.
            return new GetAllModelsResponse_Accessor(
                new PrivateObject(instance, m_privateType));
        }

        [Shadowing("RaisePropertyChanged@1")]
        public void RaisePropertyChanged(string propertyName)
        {
            // Lets a test call the target's RaisePropertyChanged directly with any property name
            // it chooses.
            Type[] parameterTypes = new Type[] { typeof(string) };
            object[] args = new object[] { propertyName };
            m_privateObject.Invoke("RaisePropertyChanged", parameterTypes, args);
        }
        #endregion
    }
}
