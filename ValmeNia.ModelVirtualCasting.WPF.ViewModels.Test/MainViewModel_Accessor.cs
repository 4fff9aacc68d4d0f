namespace ValmeNia.ModelVirtualCasting.WPF.ViewModels
{
    using ValmeNia.ModelVirtualCasting.WPF.Common;
    using ValmeNia.ModelVirtualCasting.WPF.ViewModels.Proxy;
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Net.NetworkInformation;
    using System.Windows.Input;
    using Microsoft.Win32;
    using Models = ValmeNia.ModelVirtualCasting.WPF.Models;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    /// This class is used to test private and internal accessors defined on 'MainViewModel'
    ///</summary>
    [Shadowing("ValmeNia.ModelVirtualCasting.WPF.ViewModels.MainViewModel")]
    public class MainViewModel_Accessor : AsyncViewModel_Accessor
    {
        /// <summary>
        /// Field to store a reference to the type of private accessor.
        /// </summary>
        protected static PrivateType m_privateType;


        /// <summary>
        ///  Initializes static members of the MainViewModel_Accessor class.
        /// </summary>
        static MainViewModel_Accessor()
        {
            // The type is looked up by name, so the view model must keep this exact namespace and
            // class name.
            m_privateType = new PrivateType("ValmeNia.ModelVirtualCasting.WPF.ViewModels, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "ValmeNia.ModelVirtualCasting.WPF.ViewModels.MainViewModel");
        }


        /// <summary>
        /// Initializes a new accessor instance
        /// </summary>
        /// <param name="target">The target object to access with private members.</param>
        public MainViewModel_Accessor(PrivateObject target) :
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
        public static MainViewModel_Accessor AttachShadow(object target)
        {
            return new MainViewModel_Accessor(new PrivateObject(target, m_privateType));
        }


        /// <summary>
        ///Gets or sets the 'newCandidatesViewModel' private field.
        ///</summary>
        [Shadowing("newCandidatesViewModel")]
        public NewCandidatesViewModel newCandidatesViewModel
        {
            get
            {
                return ((NewCandidatesViewModel)(m_privateObject.GetField("newCandidatesViewModel")));
            }
            set
            {
                // Replaces the child view model without any wiring the target normally performs
                // when it creates it.
                m_privateObject.SetField("newCandidatesViewModel", value);
            }
        }


        /// <summary>
        ///Gets or sets the 'CurrentModel' private property.
        ///</summary>
        [Shadowing("CurrentModel")]
        public ModelViewModel CurrentModel
        {
            [Shadowing("get_CurrentModel@0")]
            get
            {
                object[] args = new object[0];
                Type[] paramTypes = new Type[0];
                return ((ModelViewModel)(m_privateObject.Invoke("get_CurrentModel", paramTypes, args)));
            }
            [Shadowing("set_CurrentModel@1")]
            set
            {
                object[] args = new object[] { value };
                Type[] paramTypes = new Type[] { typeof(ModelViewModel) };
                // Going through the property setter runs its logic; use _currentModel to change
                // the selection without that.
                m_privateObject.Invoke("set_CurrentModel", paramTypes, args);
            }
        }


        /// <summary>
        ///Gets or sets the '_candidates' private field.
        ///</summary>
        [Shadowing("_candidates")]
        public ObservableCollectionEx<ModelViewModel> _candidates
        {
            get
            {
                object value = m_privateObject.GetField("_candidates");
                Type type = typeof(ObservableCollectionEx<ModelViewModel>);

                // Workaround to support backward compatibility.
                if (type.IsSubclassOf(typeof(BaseShadow)))
                {
                    System.Reflection.MethodInfo method = type.GetMethod("AttachShadow");

                    object[] args = new object[] { value };
                    value = method.Invoke(null, args);
                }

                return (ObservableCollectionEx<ModelViewModel>)(value);
            }
            set
            {
                m_privateObject.SetField("_candidates", value);
            }
        }


        /// <summary>
        ///Gets or sets the 'ModelSearch' private property.
        ///</summary>
        [Shadowing("ModelSearch")]
        public string ModelSearch
        {
            [Shadowing("get_ModelSearch@0")]
            get
            {
                object[] args = new object[0];
                Type[] paramTypes = new Type[0];
                return ((string)(m_privateObject.Invoke("get_ModelSearch", paramTypes, args)));
            }
            [Shadowing("set_ModelSearch@1")]
            set
            {
                object[] args = new object[] { value };
                Type[] paramTypes = new Type[] { typeof(string) };
                // Setting the search text through the property runs its setter, which may refresh
                // the models filter; the _modelSearch field changes the text alone.
                m_privateObject.Invoke("set_ModelSearch", paramTypes, args);
            }
        }


        /// <summary>
        ///Gets or sets the '_models' private field.
        ///</summary>
        [Shadowing("_models")]
        public ObservableCollectionEx<ModelViewModel> _models
        {
            get
            {
                object value = m_privateObject.GetField("_models");
                Type type = typeof(ObservableCollectionEx<ModelViewModel>);

                // Workaround to support backward compatibility.
                if (type.IsSubclassOf(typeof(BaseShadow)))
                {
                    System.Reflection.MethodInfo method = type.GetMethod("AttachShadow");

                    object[] args = new object[] { value };
                    value = method.Invoke(null, args);
                }

                return (ObservableCollectionEx<ModelViewModel>)(value);
            }
            set
            {
                m_privateObject.SetField("_models", value);
            }
        }


        /// <summary>
        ///Gets or sets the '_modelSearch' private field.
        ///</summary>
        [Shadowing("_modelSearch")]
        public string _modelSearch
        {
            get
            {
                return ((string)(m_privateObject.GetField("_modelSearch")));
            }
            set
            {
                m_privateObject.SetField("_modelSearch", value);
            }
        }


        /// <summary>
        ///Gets or sets the 'CandidateSearch' private property.
        ///</summary>
        [Shadowing("CandidateSearch")]
        public string CandidateSearch
        {
            [Shadowing("get_CandidateSearch@0")]
            get
            {
                object[] args = new object[0];
                Type[] paramTypes = new Type[0];
                return ((string)(m_privateObject.Invoke("get_CandidateSearch", paramTypes, args)));
            }
            [Shadowing("set_CandidateSearch@1")]
            set
            {
                object[] args = new object[] { value };
                Type[] paramTypes = new Type[] { typeof(string) };
                // The backing field is spelled _candiateSearch; the string must match that
                // spelling exactly or the field lookup fails.
                m_privateObject.Invoke("set_CandidateSearch", paramTypes, args);
            }
        }


        /// <summary>
        ///Gets or sets the '_candiateSearch' private field.
        ///</summary>
        [Shadowing("_candiateSearch")]
        public string _candiateSearch
        {
            get
            {
                return ((string)(m_privateObject.GetField("_candiateSearch")));
            }
            set
            {
                // The name matches the target's field spelling as it stands; correcting it here
                // alone would break the lookup.
                m_privateObject.SetField("_candiateSearch", value);
            }
        }


        /// <summary>
        ///Gets or sets the '_currentModel' private field.
        ///</summary>
        [Shadowing("_currentModel")]
        public ModelViewModel _currentModel
        {
            get
            {
                return ((ModelViewModel)(m_privateObject.GetField("_currentModel")));
            }
            set
            {
                m_privateObject.SetField("_currentModel", value);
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
                return ((ObservableCollectionEx<ModelViewModel>)(m_privateObject.Invoke("get_Candidates", paramTypes, args)));
            }
        }


        /// <summary>
        ///Gets the 'Models' private property.
        ///</summary>
        [Shadowing("Models")]
        public ObservableCollectionEx<ModelViewModel> Models
        {
            [Shadowing("get_Models@0")]
            get
            {
                object[] args = new object[0];
                Type[] paramTypes = new Type[0];
                return ((ObservableCollectionEx<ModelViewModel>)(m_privateObject.Invoke("get_Models", paramTypes, args)));
            }
        }


        /// <summary>
        ///Gets the 'ModelsView' private property.
        ///</summary>
        [Shadowing("ModelsView")]
        public ICollectionView ModelsView
        {
            [Shadowing("get_ModelsView@0")]
            get
            {
                object[] args = new object[0];
                Type[] paramTypes = new Type[0];
                return ((ICollectionView)(m_privateObject.Invoke("get_ModelsView", paramTypes, args)));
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
        ///Gets the 'Title' private property.
        ///</summary>
        [Shadowing("Title")]
        public string Title
        {
            [Shadowing("get_Title@0")]
            get
            {
                object[] args = new object[0];
                Type[] paramTypes = new Type[0];
                return ((string)(m_privateObject.Invoke("get_Title", paramTypes, args)));
            }
        }


        /// <summary>
        ///Gets or sets the 'CloseCommand' private property.
        ///</summary>
        [Shadowing("CloseCommand")]
        public ICommand CloseCommand
        {
            [Shadowing("get_CloseCommand@0")]
            get
            {
                object[] args = new object[0];
                Type[] paramTypes = new Type[0];
                return ((ICommand)(m_privateObject.Invoke("get_CloseCommand", paramTypes, args)));
            }
            [Shadowing("set_CloseCommand@1")]
            set
            {
                object[] args = new object[] { value };
                Type[] paramTypes = new Type[] { typeof(ICommand) };
                m_privateObject.Invoke("set_CloseCommand", paramTypes, args);
            }
        }


        /// <summary>
        ///Gets or sets the 'RecordMovieCommand' private property.
        ///</summary>
        [Shadowing("RecordMovieCommand")]
        public ICommand RecordMovieCommand
        {
            [Shadowing("get_RecordMovieCommand@0")]
            get
            {
                object[] args = new object[0];
                Type[] paramTypes = new Type[0];
                return ((ICommand)(m_privateObject.Invoke("get_RecordMovieCommand", paramTypes, args)));
            }
            [Shadowing("set_RecordMovieCommand@1")]
            set
            {
                object[] args = new object[] { value };
                Type[] paramTypes = new Type[] { typeof(ICommand) };
                m_privateObject.Invoke("set_RecordMovieCommand", paramTypes, args);
            }
        }


        /// <summary>
        ///Gets or sets the 'OpenCurrentMultimediaCommand' private property.
        ///</summary>
        [Shadowing("OpenCurrentMultimediaCommand")]
        public ICommand OpenCurrentMultimediaCommand
        {
            [Shadowing("get_OpenCurrentMultimediaCommand@0")]
            get
            {
                object[] args = new object[0];
                Type[] paramTypes = new Type[0];
                return ((ICommand)(m_privateObject.Invoke("get_OpenCurrentMultimediaCommand", paramTypes, args)));
            }
            [Shadowing("set_OpenCurrentMultimediaCommand@1")]
            set
            {
                object[] args = new object[] { value };
                Type[] paramTypes = new Type[] { typeof(ICommand) };
                m_privateObject.Invoke("set_OpenCurrentMultimediaCommand", paramTypes, args);
            }
        }


        /// <summary>
        ///SelectStartupCandidate makes a private method accessible.
        ///</summary>
        [Shadowing("SelectStartupCandidate@0")]
        public void SelectStartupCandidate()
        {
            object[] args = new object[0];
            Type[] paramTypes = new Type[0];
            m_privateObject.Invoke("SelectStartupCandidate", paramTypes, args);
        }


        /// <summary>
        ///ModelsView_CollectionChanged makes a private method accessible.
        ///</summary>
        [Shadowing("ModelsView_CollectionChanged@2")]
        public void ModelsView_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            object[] args = new object[] { sender, e };
            // Both parameter types are fixed so the handler overload is found even when sender or
            // e is null.
            Type[] paramTypes = new Type[] { typeof(object), typeof(NotifyCollectionChangedEventArgs) };

            // A sender that is itself an accessor is unwrapped to its target, because the private
            // handler expects the real object; any other sender, including null, is passed as is.
            args = new object[] {
                (sender == null ? null : (((sender as BaseShadow) == null) ? (sender) : (((BaseShadow)(sender)).Target))),
                (e)
            };

            m_privateObject.Invoke("ModelsView_CollectionChanged", paramTypes, args);
        }


        /// <summary>
        ///LoadModels makes a private method accessible.
        ///</summary>
        [Shadowing("LoadModels@1")]
        public void LoadModels(AsyncOperation operation)
        {
            object[] args = new object[] { operation };
            Type[] paramTypes = new Type[] { typeof(AsyncOperation) };
            m_privateObject.Invoke("LoadModels", paramTypes, args);
        }


        /// <summary>
        ///CanRecordMovie makes a private method accessible.
        ///</summary>
        [Shadowing("CanRecordMovie@0")]
        public bool CanRecordMovie()
        {
            object[] args = new object[0];
            Type[] paramTypes = new Type[0];
            // The result is unboxed to bool, so a null return would throw here rather than
            // yielding false.
            return ((bool)(m_privateObject.Invoke("CanRecordMovie", paramTypes, args)));
        }


        /// <summary>
        ///RecordMovie makes a private method accessible.
        ///</summary>
        [Shadowing("RecordMovie@0")]
        public void RecordMovie()
        {
            object[] args = new object[0];
            Type[] paramTypes = new Type[0];
            m_privateObject.Invoke("RecordMovie", paramTypes, args);
        }


        /// <summary>
        ///SelectStartupCandidateCallback makes a private method accessible.
        ///</summary>
        [Shadowing("SelectStartupCandidateCallback@1")]
        public void SelectStartupCandidateCallback(Nullable<bool> result)
        {
            object[] args = new object[] { result };
            // The type array pins the Nullable<bool> overload, so a null result can be passed
            // without ambiguity.
            Type[] paramTypes = new Type[] { typeof(Nullable<bool>) };
            m_privateObject.Invoke("SelectStartupCandidateCallback", paramTypes, args);
        }


        /// <summary>
        ///GetFilterForModel makes a private method accessible.
        ///</summary>
        [Shadowing("GetFilterForModel@1")]
        public Predicate<object> GetFilterForModel(string value)
        {
            object[] args = new object[] { value };
            Type[] paramTypes = new Type[] { typeof(string) };
            // Returns the predicate built by the target; tests call it with items to check which
            // pass the filter for the given text.
            return ((Predicate<object>)(m_privateObject.Invoke("GetFilterForModel", paramTypes, args)));
        }


        /// <summary>
        ///Close makes a private method accessible.
        ///</summary>
        [Shadowing("Close@0")]
        public void Close()
        {
            object[] args = new object[0];
            Type[] paramTypes = new Type[0];
            // Runs the target's real close routine, with whatever it does to the surrounding
            // window or state.
            m_privateObject.Invoke("Close", paramTypes, args);
        }


        /// <summary>
        ///CanOpenCurrentMultimedia makes a private method accessible.
        ///</summary>
        [Shadowing("CanOpenCurrentMultimedia@0")]
        public bool CanOpenCurrentMultimedia()
        {
            object[] args = new object[0];
            Type[] paramTypes = new Type[0];
            return ((bool)(m_privateObject.Invoke("CanOpenCurrentMultimedia", paramTypes, args)));
        }


        /// <summary>
        ///OpenCurrentMultimedia makes a private method accessible.
        ///</summary>
        [Shadowing("OpenCurrentMultimedia@0")]
        public void OpenCurrentMultimedia()
        {
            object[] args = new object[0];
            Type[] paramTypes = new Type[0];
            m_privateObject.Invoke("OpenCurrentMultimedia", paramTypes, args);
        }


        /// <summary>
        ///HandlePromotions makes a private method accessible.
        ///</summary>
        [Shadowing("HandlePromotions@0")]
        public void HandlePromotions()
        {
            object[] args = new object[0];
            Type[] paramTypes = new Type[0];
            m_privateObject.Invoke("HandlePromotions", paramTypes, args);
        }
    }
}
