/*
 * Gives tests typed access to the members of the AsyncViewModel type by forwarding each instance
 * member through reflection to a wrapped object. A test builds the accessor with AttachShadow or
 * the constructor around a real view-model object. Each forwarding member packs its parameter
 * types and arguments into two arrays and calls Invoke on the PrivateObject kept by BaseShadow,
 * while the underscore-named member reads and writes the backing field by name. The class extends
 * the ViewModelBase accessor, so members forwarded there are reachable on the same instance.
 */
namespace ValmeNia.ModelVirtualCasting.WPF.ViewModels
{

    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ValmeNia.ModelVirtualCasting.WPF.ViewModels.AsyncViewModel")]
    public class AsyncViewModel_Accessor : global::ValmeNia.ModelVirtualCasting.WPF.ViewModels.ViewModelBase_Accessor
    {
        // a copy of the private type instance from which to retrieve static fields:
        protected new static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;

        static AsyncViewModel_Accessor()
        {
            // Runs once, before the class is first used, and resolves the target type from its
            // assembly display name and full type name; any exception thrown here surfaces as a
            // TypeInitializationException on that first use.
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("ValmeNia.ModelVirtualCasting.WPF.ViewModels, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null",
                "ValmeNia.ModelVirtualCasting.WPF.ViewModels.AsyncViewModel");
        }

        /// <summary>
        /// Passes the wrapper up to BaseShadow, which keeps it as m_privateObject; every instance
        /// member below calls through that object, so whatever it wraps is what those calls reach.
        /// </summary>
        public AsyncViewModel_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) :
            base(target)
        {
        }


        /// <summary>
        /// Exposes this class's PrivateType so tests can reach static members of the target; new
        /// hides the base property of the same name.
        /// </summary>
        public static new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }


        /// <summary>
        /// Returns accessor for a shadowed object instance
        /// </summary>
        public static new AsyncViewModel_Accessor AttachShadow(object target)
        {
            // Pairs the given object with this class's m_privateType, so member lookups run
            // against the AsyncViewModel description rather than the ViewModelBase one used by the
            // base AttachShadow.
            return new AsyncViewModel_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }

        #region EventHandler OperationCompleted

        [global::System.Runtime.CompilerServices.SpecialName]
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("add_OperationCompleted@1")]
        public void add_OperationCompleted(global::System.ComponentModel.AsyncCompletedEventHandler value)
        {
            // Giving the parameter type explicitly lets Invoke pick the method by signature rather
            // than by the argument's runtime type, so a null handler still resolves.
            global::System.Type[] types = new global::System.Type[1];
            types[0] = typeof(global::System.ComponentModel.AsyncCompletedEventHandler);
            object[] paramsArray = new object[1];
            paramsArray[0] = value;
            // Calls the target's add accessor by its method name, so a handler attached here is
            // subscribed on the real object.
            this.m_privateObject.Invoke("add_OperationCompleted", types, (paramsArray));
            return;
        }

        [global::System.Runtime.CompilerServices.SpecialName]
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("remove_OperationCompleted@1")]
        public void remove_OperationCompleted(global::System.ComponentModel.AsyncCompletedEventHandler value)
        {
            global::System.Type[] types = new global::System.Type[1];
            types[0] = typeof(global::System.ComponentModel.AsyncCompletedEventHandler);
            object[] paramsArray = new object[1];
            paramsArray[0] = value;
            this.m_privateObject.Invoke("remove_OperationCompleted", types, ((object[])paramsArray));
            return;
        }

        #endregion

        #region Property IsAsyncWorking

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("IsAsyncWorking")]
        public bool IsAsyncWorking
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_IsAsyncWorking@0")]
            get
            {
                // Zero-length arrays select the parameterless getter; the cast unboxes the bool
                // that Invoke returns.
                global::System.Type[] types = new global::System.Type[0];
                object[] paramsArray = new object[0];
                return ((bool)(this.m_privateObject.Invoke("get_IsAsyncWorking", types, ((object[])paramsArray))));
            }

            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_IsAsyncWorking@1")]
            set
            {
                global::System.Type[] types;
                object[] paramsArray;
                types = new global::System.Type[1];
                paramsArray = new object[1];
                types[0] = typeof(bool);
                paramsArray[0] = value;
                // Goes through the target's setter, so any logic in it runs, unlike
                // _isAsyncWorking below, which writes the field directly.
                this.m_privateObject.Invoke("set_IsAsyncWorking", types, ((object[])paramsArray));
            }
        }
        #endregion
        #region Method ExecuteOperationAsync(Action)

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ExecuteOperationAsync@1")]
        public virtual void ExecuteOperationAsync(global::System.Action action)
        {
            global::System.Type[] types;
            object[] paramsArray;
            // This accessor has five overloads of this name, two of them with one parameter and
            // two with two, so the types array is what tells Invoke which one to call; here a
            // plain Action selects the one-Action overload.
            types = new global::System.Type[1];
            paramsArray = new object[1];
            types[0] = typeof(global::System.Action);
            paramsArray[0] = action;
            this.m_privateObject.Invoke("ExecuteOperationAsync", types, ((object[])paramsArray));
            return;
        }

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ExecuteOperationAsync@1")]
        public virtual void ExecuteOperationAsync(global::System.Action<global::System.ComponentModel.AsyncOperation> action)
        {
            global::System.Type[] types;
            object[] paramsArray;
            types = new global::System.Type[1];
            paramsArray = new object[1];
            // Differs from the plain Action overload only in this type entry, which is enough for
            // Invoke to choose the overload whose action receives an AsyncOperation.
            types[0] = typeof(global::System.Action<global::System.ComponentModel.AsyncOperation>);
            paramsArray[0] = action;
            this.m_privateObject.Invoke("ExecuteOperationAsync", types, ((object[])paramsArray));
            return;
        }

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ExecuteOperationAsync@2")]
        public virtual void ExecuteOperationAsync(global::System.Action action, global::System.Action<global::System.ComponentModel.AsyncCompletedEventArgs> uiCallback)
        {
            global::System.Type[] types;
            object[] paramsArray;
            types = new global::System.Type[2];
            paramsArray = new object[2];
            types[0] = typeof(global::System.Action);
            // The second entry picks the overload that also takes a completion callback.
            types[1] = typeof(global::System.Action<global::System.ComponentModel.AsyncCompletedEventArgs>);
            paramsArray[0] = action;
            paramsArray[1] = uiCallback;
            this.m_privateObject.Invoke("ExecuteOperationAsync", types, ((object[])paramsArray));
            return;
        }

        /// <summary>
        ///ExecuteOperationAsync (Action (Of AsyncOperation), Action (Of AsyncCompletedEventArgs)) : Void
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ExecuteOperationAsync@2")]
        public virtual void ExecuteOperationAsync(global::System.Action<global::System.ComponentModel.AsyncOperation> action, global::System.Action<global::System.ComponentModel.AsyncCompletedEventArgs> uiCallback)
        {
            global::System.Type[] types;
            object[] paramsArray;
            types = new global::System.Type[2];
            paramsArray = new object[2];
            types[0] = typeof(global::System.Action<global::System.ComponentModel.AsyncOperation>);
            types[1] = typeof(global::System.Action<global::System.ComponentModel.AsyncCompletedEventArgs>);
            paramsArray[0] = action;
            paramsArray[1] = uiCallback;
            this.m_privateObject.Invoke("ExecuteOperationAsync", types, ((object[])paramsArray));
            return;
        }

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ExecuteOperationAsync@3")]
        public virtual void ExecuteOperationAsync(global::System.Delegate @delegate, global::System.Action<global::System.ComponentModel.AsyncCompletedEventArgs> uiCallback, params object[] args)
        {
            global::System.Type[] types;
            object[] paramsArray;
            // The params array travels as one argument typed object[], not spread:
            // ExecuteOperationAsync(d, cb, 1, "a") sends { d, cb, new object[] { 1, "a" } }, and
            // with no extra arguments the third element is an empty array.
            types = new global::System.Type[3];
            paramsArray = new object[3];
            types[0] = typeof(global::System.Delegate);
            types[1] = typeof(global::System.Action<global::System.ComponentModel.AsyncCompletedEventArgs>);
            types[2] = typeof(object[]);
            paramsArray[0] = @delegate;
            paramsArray[1] = uiCallback;
            paramsArray[2] = args;
            this.m_privateObject.Invoke("ExecuteOperationAsync", types, ((object[])paramsArray));
            return;
        }

        #endregion

        #region Method HandleError(Exception)

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("HandleError@1")]
        public virtual void HandleError(global::System.Exception exception)
        {
            global::System.Type[] types;
            object[] paramsArray;
            types = new global::System.Type[1];
            paramsArray = new object[1];
            // The declared type is Exception, so an instance of any derived exception type still
            // matches this signature.
            types[0] = typeof(global::System.Exception);
            paramsArray[0] = exception;
            this.m_privateObject.Invoke("HandleError", types, ((object[])paramsArray));
            return;
        }

        #endregion

        #region Method OnOperationCompleted(AsyncCompletedEventArgs)

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("OnOperationCompleted@1")]
        public virtual void OnOperationCompleted(global::System.ComponentModel.AsyncCompletedEventArgs e)
        {
            global::System.Type[] types;
            object[] paramsArray;
            types = new global::System.Type[1];
            paramsArray = new object[1];
            types[0] = typeof(global::System.ComponentModel.AsyncCompletedEventArgs);
            paramsArray[0] = e;
            // Lets a test call the target's OnOperationCompleted with AsyncCompletedEventArgs it
            // built itself, without running an operation first.
            this.m_privateObject.Invoke("OnOperationCompleted", types, ((object[])paramsArray));
            return;
        }

        #endregion
        #region Property _isAsyncWorking

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_isAsyncWorking")]
        public bool _isAsyncWorking
        {
            get
            {
                // Reads the private field by name, bypassing the IsAsyncWorking getter; the cast
                // unboxes the stored bool.
                return ((bool)(this.m_privateObject.GetField("_isAsyncWorking")));
            }
            set
            {
                // Writes the field directly, so the IsAsyncWorking setter and anything it does are
                // skipped.
                this.m_privateObject.SetField("_isAsyncWorking", value);
            }
        }
        #endregion
    }
}
