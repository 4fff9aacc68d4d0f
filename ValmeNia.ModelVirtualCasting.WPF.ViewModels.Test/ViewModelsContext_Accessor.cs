namespace ValmeNia.ModelVirtualCasting.WPF.ViewModels
{
    using ValmeNia.ModelVirtualCasting.WPF.Common;
    using Microsoft.Practices.Unity;
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    /// This class is used to test private and internal accessors defined on 'ViewModelsContext'
    ///</summary>
    [Shadowing("ValmeNia.ModelVirtualCasting.WPF.ViewModels.ViewModelsContext")]
    public class ViewModelsContext_Accessor : BaseShadow
    {
        /// <summary>
        /// Field to store a reference to the type of private accessor.
        /// </summary>
        protected static PrivateType m_privateType;


        /// <summary>
        ///  Initializes static members of the ViewModelsContext_Accessor class.
        /// </summary>
        static ViewModelsContext_Accessor()
        {
            // The type is found by name at run time; this accessor derives directly from
            // BaseShadow, since the target is not an async view model.
            m_privateType = new PrivateType("ValmeNia.ModelVirtualCasting.WPF.ViewModels, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "ValmeNia.ModelVirtualCasting.WPF.ViewModels.ViewModelsContext");
        }


        /// <summary>
        /// Initializes a new accessor instance
        /// </summary>
        /// <param name="target">The target object to access with private members.</param>
        public ViewModelsContext_Accessor(PrivateObject target) :
            base(target)
        {
        }


        /// <summary>
        /// Gets a reference to the type of the accessor.
        /// </summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }


        /// <summary>
        /// Attaches the private accessor to the specified object.
        /// </summary>
        /// <param name="target">The target object to access with private members.</param>
        /// <returns>The newly attached accessor.</returns>
        public static ViewModelsContext_Accessor AttachShadow(object target)
        {
            return new ViewModelsContext_Accessor(new PrivateObject(target, m_privateType));
        }


        /// <summary>
        ///Gets or sets the '_context' private field.
        ///</summary>
        [Shadowing("_context")]
        public static Lazy<ViewModelsContext> _context
        {
            get
            {
                // Static members are read through the PrivateType, so no instance is needed and
                // changes affect every user of the type in the test process.
                object value = m_privateType.GetStaticField("_context");
                Type type = typeof(Lazy<ViewModelsContext>);

                // Workaround to support backward compatibility.
                if (type.IsSubclassOf(typeof(BaseShadow)))
                {
                    System.Reflection.MethodInfo method = type.GetMethod("AttachShadow");

                    object[] args = new object[] { value };
                    value = method.Invoke(null, args);
                }

                return (Lazy<ViewModelsContext>)(value);
            }
            set
            {
                // Replacing the static field swaps the shared context for the whole test run, so
                // tests that set it should restore it afterward.
                m_privateType.SetStaticField("_context", value);
            }
        }


        /// <summary>
        ///Gets the 'Container' private property.
        ///</summary>
        [Shadowing("Container")]
        public static IUnityContainer Container
        {
            [Shadowing("get_Container@0")]
            get
            {
                object[] args = new object[0];
                Type[] paramTypes = new Type[0];
                // Static getters are invoked through the type rather than an instance, with no
                // target object.
                return ((IUnityContainer)(m_privateType.InvokeStatic("get_Container", paramTypes, args)));
            }
        }


        /// <summary>
        ///Gets the 'Current' private property.
        ///</summary>
        [Shadowing("Current")]
        public static ViewModelsContext Current
        {
            [Shadowing("get_Current@0")]
            get
            {
                object[] args = new object[0];
                Type[] paramTypes = new Type[0];
                // Reading Current may force the lazy context to be created if nothing has yet.
                return ((ViewModelsContext)(m_privateType.InvokeStatic("get_Current", paramTypes, args)));
            }
        }


        /// <summary>
        ///Gets the 'MainViewModel' private property.
        ///</summary>
        [Shadowing("MainViewModel")]
        public MainViewModel MainViewModel
        {
            [Shadowing("get_MainViewModel@0")]
            get
            {
                object[] args = new object[0];
                Type[] paramTypes = new Type[0];
                // Instance members go through the wrapped object, so this accessor must be
                // attached to a real context instance.
                return ((MainViewModel)(m_privateObject.Invoke("get_MainViewModel", paramTypes, args)));
            }
        }


        /// <summary>
        ///Gets the 'TaskbarViewModel' private property.
        ///</summary>
        [Shadowing("TaskbarViewModel")]
        public TaskbarViewModel TaskbarViewModel
        {
            [Shadowing("get_TaskbarViewModel@0")]
            get
            {
                object[] args = new object[0];
                Type[] paramTypes = new Type[0];
                return ((TaskbarViewModel)(m_privateObject.Invoke("get_TaskbarViewModel", paramTypes, args)));
            }
        }
    }
}
