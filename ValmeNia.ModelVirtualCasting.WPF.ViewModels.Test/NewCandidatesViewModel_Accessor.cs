namespace ValmeNia.ModelVirtualCasting.WPF.ViewModels
{
    using ValmeNia.ModelVirtualCasting.WPF.Common;
    using ValmeNia.ModelVirtualCasting.WPF.Models;
    using ValmeNia.ModelVirtualCasting.WPF.ViewModels.Proxy;
    using System;
    using System.ComponentModel;
    using System.ServiceModel;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    /// This class is used to test private and internal accessors defined on 'NewCandidatesViewModel'
    ///</summary>
    [Shadowing("ValmeNia.ModelVirtualCasting.WPF.ViewModels.NewCandidatesViewModel")]
    public class NewCandidatesViewModel_Accessor : AsyncViewModel_Accessor
    {
        /// <summary>
        /// Field to store a reference to the type of private accessor.
        /// </summary>
        protected static PrivateType m_privateType;


        /// <summary>
        ///  Initializes static members of the NewCandidatesViewModel_Accessor class.
        /// </summary>
        static NewCandidatesViewModel_Accessor()
        {
            // The assembly and type are resolved by name at run time, so renaming the view model,
            // its namespace or the assembly version breaks every accessor in this class with a
            // load failure rather than a compile error.
            m_privateType = new PrivateType("ValmeNia.ModelVirtualCasting.WPF.ViewModels, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "ValmeNia.ModelVirtualCasting.WPF.ViewModels.NewCandidatesViewModel");
        }


        /// <summary>
        /// Initializes a new accessor instance
        /// </summary>
        /// <param name="target">The target object to access with private members.</param>
        public NewCandidatesViewModel_Accessor(PrivateObject target) :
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
        public static NewCandidatesViewModel_Accessor AttachShadow(object target)
        {
            // Each call wraps the target in a fresh PrivateObject bound to the shadowed type, so
            // members declared on that type are reached even when the target is a subclass.
            return new NewCandidatesViewModel_Accessor(new PrivateObject(target, m_privateType));
        }


        /// <summary>
        ///Gets or sets the '_candidates' private field.
        ///</summary>
        [Shadowing("_candidates")]
        public ObservableCollectionEx<ModelViewModel> _candidates
        {
            get
            {
                // Field names are plain strings; renaming the field in the view model makes this
                // fail only when a test runs.
                object value = m_privateObject.GetField("_candidates");
                Type type = typeof(ObservableCollectionEx<ModelViewModel>);

                // Workaround to support backward compatibility.
                if (type.IsSubclassOf(typeof(BaseShadow)))
                {
                    System.Reflection.MethodInfo method = type.GetMethod("AttachShadow");

                    object[] args = new object[] { value };
                    value = method.Invoke(null, args);
                }

                // A null field passes through the cast as null, so tests see an unloaded
                // collection as null rather than empty.
                return (ObservableCollectionEx<ModelViewModel>)(value);
            }
            set
            {
                m_privateObject.SetField("_candidates", value);
            }
        }


        /// <summary>
        ///Gets the 'Candidates' private property.
        ///</summary>
        [Shadowing("Candidates")]
        public ObservableCollectionEx<ModelViewModel> Candidates
        {
            [Shadowing("get_Candidates@0")]
            get
            {
                object[] args = new object[0];
                Type[] paramTypes = new Type[0];
                // Properties are reached through their compiled getter names, so the empty type
                // array selects the parameterless overload.
                return ((ObservableCollectionEx<ModelViewModel>)(m_privateObject.Invoke("get_Candidates", paramTypes, args)));
            }
        }


        /// <summary>
        ///Gets the 'CandidatesView' private property.
        ///</summary>
        [Shadowing("CandidatesView")]
        public ICollectionView CandidatesView
        {
            [Shadowing("get_CandidatesView@0")]
            get
            {
                object[] args = new object[0];
                Type[] paramTypes = new Type[0];
                return ((ICollectionView)(m_privateObject.Invoke("get_CandidatesView", paramTypes, args)));
            }
        }


        /// <summary>
        ///LoadAsync makes a private method accessible.
        ///</summary>
        [Shadowing("LoadAsync@0")]
        public void LoadAsync()
        {
            object[] args = new object[0];
            Type[] paramTypes = new Type[0];
            // Runs the real method on the target, including whatever background work it starts;
            // the call returns without waiting for it to finish.
            m_privateObject.Invoke("LoadAsync", paramTypes, args);
        }


        /// <summary>
        ///Load makes a private method accessible.
        ///</summary>
        [Shadowing("Load@1")]
        public void Load(AsyncOperation operation)
        {
            object[] args = new object[] { operation };
            // The parameter type array must match the private signature exactly, or reflection
            // finds no method to invoke.
            Type[] paramTypes = new Type[] { typeof(AsyncOperation) };
            m_privateObject.Invoke("Load", paramTypes, args);
        }


        /// <summary>
        ///GetModel makes a private method accessible.
        ///</summary>
        [Shadowing("GetModel@1")]
        public ModelViewModel GetModel(Proxy.Model m)
        {
            object[] args = new object[] { m };
            Type[] paramTypes = new Type[] { typeof(Proxy.Model) };
            // The result is cast directly, so a null argument or a null result reaches the caller
            // unchanged, and any exception from the private method arrives wrapped by reflection.
            return ((ModelViewModel)(m_privateObject.Invoke("GetModel", paramTypes, args)));
        }


        /// <summary>
        ///GetMultimediaModel makes a private method accessible.
        ///</summary>
        [Shadowing("GetMultimediaModel@1")]
        public ValmeNia.ModelVirtualCasting.WPF.Models.Multimedia GetMultimediaModel(Proxy.Multimedia mu)
        {
            object[] args = new object[] { mu };
            Type[] paramTypes = new Type[] { typeof(Proxy.Multimedia) };
            // The full namespace is spelled out because the imported Proxy namespace also has a
            // Multimedia type, and the short name would be ambiguous.
            return ((ValmeNia.ModelVirtualCasting.WPF.Models.Multimedia)(m_privateObject.Invoke("GetMultimediaModel", paramTypes, args)));
        }

    }
}
