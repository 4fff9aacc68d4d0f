/*
 * Gives tests typed access to the RelayCommand type through reflection on a wrapped instance, and
 * implements ICommand so the accessor can stand in wherever a command is expected. Execute,
 * CanExecute and the CanExecuteChanged add and remove calls are forwarded by method name and
 * parameter types to the real object held by BaseShadow. Object arguments are unwrapped from
 * accessors first, and the two underscore-named members read the command's stored delegates
 * without going through its public members.
 */
namespace ValmeNia.ModelVirtualCasting.WPF.ViewModels.Command
{

    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ValmeNia.ModelVirtualCasting.WPF.ViewModels.Command.RelayCommand")]
    public class RelayCommand_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow, global::System.Windows.Input.ICommand
    {
        // a copy of the private type instance from which to retrieve static fields:
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;

        static RelayCommand_Accessor()
        {
            // Any exception thrown while resolving the type surfaces as a
            // TypeInitializationException the first time the class is used.
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("ValmeNia.ModelVirtualCasting.WPF.ViewModels, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null",
                "ValmeNia.ModelVirtualCasting.WPF.ViewModels.Command.RelayCommand");
        }

        public RelayCommand_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) :
            base(target)
        {
        }


        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }


        /// <summary>
        /// Returns accessor for a shadowed object instance
        /// </summary>
        public static RelayCommand_Accessor AttachShadow(object target)
        {
            return new RelayCommand_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }

        #region Method ICommandadd_CanExecuteChanged(EventHandler)

        [global::System.Runtime.CompilerServices.SpecialName]
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("add_CanExecuteChanged@1")]
        public void add_CanExecuteChanged(global::System.EventHandler value)
        {
            // The EventHandler entry selects the add accessor by signature, so a null handler
            // still reaches the target.
            global::System.Type[] types = new global::System.Type[1];
            types[0] = typeof(global::System.EventHandler);
            object[] paramsArray = new object[1];
            paramsArray[0] = value;
            this.m_privateObject.Invoke("add_CanExecuteChanged", types, (paramsArray));
            return;
        }

        #endregion

        #region Method ICommandremove_CanExecuteChanged(EventHandler)

        [global::System.Runtime.CompilerServices.SpecialName]
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("remove_CanExecuteChanged@1")]
        public void remove_CanExecuteChanged(global::System.EventHandler value)
        {
            global::System.Type[] types = new global::System.Type[1];
            types[0] = typeof(global::System.EventHandler);
            object[] paramsArray = new object[1];
            paramsArray[0] = value;
            this.m_privateObject.Invoke("remove_CanExecuteChanged", types, ((object[])paramsArray));
            return;
        }

        #endregion

        /// <summary>
        /// The interface's event, through the two accessor methods above.
        /// </summary>
        event global::System.EventHandler global::System.Windows.Input.ICommand.CanExecuteChanged
        {
            // Subscribing through the ICommand interface lands in add_CanExecuteChanged, so a
            // handler attached by a binding or after a cast to ICommand reaches the real command.
            add { this.add_CanExecuteChanged(value); }
            remove { this.remove_CanExecuteChanged(value); }
        }

        /// <summary>
        ///RaiseCanExecuteChanged (ByVal Boolean) : Void
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("RaiseCanExecuteChanged@1")]
        public void RaiseCanExecuteChanged(bool force)
        {
            global::System.Type[] types;
            object[] paramsArray;
            // This overload and the parameterless one below share a name; the types array decides
            // which one runs, here the one taking a bool.
            types = new global::System.Type[1];
            paramsArray = new object[1];
            types[0] = typeof(bool);
            paramsArray[0] = force;
            this.m_privateObject.Invoke("RaiseCanExecuteChanged", types, ((object[])paramsArray));
            return;
        }

        /// <summary>
        ///RaiseCanExecuteChanged () : Void
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("RaiseCanExecuteChanged@0")]
        public void RaiseCanExecuteChanged()
        {
            global::System.Type[] types;
            object[] paramsArray;
            // Empty arrays select the parameterless RaiseCanExecuteChanged.
            types = new global::System.Type[0];
            paramsArray = new object[0];
            this.m_privateObject.Invoke("RaiseCanExecuteChanged", types, ((object[])paramsArray));
            return;
        }

        #region Method CanExecute(Object)

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("CanExecute@1")]
        public bool CanExecute(object parameter)
        {
            global::System.Type[] types = new global::System.Type[1];
            types[0] = typeof(object);
            object[] paramsArray = new object[1];
            // An accessor passed as the parameter is replaced by the object it wraps, so the
            // target sees the real instance: a ViewModelBase_Accessor is handed over as its
            // Target, while any other value, null included, goes through unchanged.
            paramsArray[0] = (parameter is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow) ? ((parameter as global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow).Target) : (parameter);
            return (bool)this.m_privateObject.Invoke("CanExecute", types, ((object[])paramsArray));
        }

        #endregion
        #region Method Execute(Object)

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Execute@1")]
        public void Execute(object parameter)
        {
            global::System.Type[] types = new global::System.Type[1];
            types[0] = typeof(object);
            object[] paramsArray = new object[1];
            // Uses the same unwrapping as CanExecute, so both calls see the same argument for the
            // same input.
            paramsArray[0] = (parameter is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow) ? ((parameter as global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow).Target) : (parameter);
            this.m_privateObject.Invoke("Execute", types, ((object[])paramsArray));
            return;
        }

        #endregion
        #region Property _execute

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_execute")]
        public global::System.Action _execute
        {
            get
            {
                // The cast passes a null field through as null; there is no setter, so a test can
                // inspect the stored Action but not replace it here.
                return ((global::System.Action)(this.m_privateObject.GetField("_execute")));
            }

        }
        #endregion

        #region Property _canExecute

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_canExecute")]
        public global::System.Func<bool> _canExecute
        {
            get
            {
                // Reads the raw field as object; the cast at the end yields the stored Func<bool>,
                // or null if the field holds none.
                object tmp = m_privateObject.GetField("_canExecute");
                global::System.Type tmpType = typeof(global::System.Func<bool>);
                if (tmpType.IsSubclassOf(typeof(global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)))
                {
                   tmp = tmpType.GetMethod("AttachShadow").Invoke(null, new[] { tmp });                   
                }              
                return ((global::System.Func<bool>)(tmp));
            }

        }
        #endregion
    }
}
