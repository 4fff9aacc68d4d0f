/*
 * Gives tests typed access to the ViewModelBase type and is the root of the view-model accessor
 * chain: AsyncViewModel_Accessor extends it, and the Record and MoviePlayer accessors extend that
 * one. It implements INotifyPropertyChanged by forwarding handler add and remove to the target's
 * interface-qualified accessor methods, so a handler attached through the interface is attached on
 * the real object. The OnPropertyChanged overloads and VerifyPropertyName are invoked by name and
 * parameter types, and the generic overload also supplies its type argument. The _propertyChanged
 * member reads and writes the handler field directly.
 */
namespace ValmeNia.ModelVirtualCasting.WPF.ViewModels
{

    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ValmeNia.ModelVirtualCasting.WPF.ViewModels.ViewModelBase")]
    public class ViewModelBase_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow, global::System.ComponentModel.INotifyPropertyChanged
    {
        // a copy of the private type instance from which to retrieve static fields:
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;

        static ViewModelBase_Accessor()
        {
            // Runs once before the class is first used; any exception thrown here surfaces as a
            // TypeInitializationException.
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("ValmeNia.ModelVirtualCasting.WPF.ViewModels, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null",
                "ValmeNia.ModelVirtualCasting.WPF.ViewModels.ViewModelBase");
        }

        public ViewModelBase_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) :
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
        public static ViewModelBase_Accessor AttachShadow(object target)
        {
            // Binds the object to the ViewModelBase description; for a derived view model, the
            // derived accessor's AttachShadow binds to its own type instead.
            return new ViewModelBase_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }

        #region EventHandler PropertyChanged

        event global::System.ComponentModel.PropertyChangedEventHandler global::System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("System.ComponentModel.INotifyPropertyChanged.add_PropertyChanged@1")]
            add
            {
                global::System.Type[] types;
                object[] paramsArray;
                types = new global::System.Type[1];
                paramsArray = new object[1];
                types[0] = typeof(global::System.ComponentModel.PropertyChangedEventHandler);
                paramsArray[0] = value;
                // Uses the interface-qualified name because that is how the accessor methods of an
                // explicitly implemented event are named.
                this.m_privateObject.Invoke("System.ComponentModel.INotifyPropertyChanged.add_PropertyChanged", types, ((object[])paramsArray));
                return;
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("System.ComponentModel.INotifyPropertyChanged.remove_PropertyChanged@1")]
            remove
            {
                global::System.Type[] types;
                object[] paramsArray;
                types = new global::System.Type[1];
                paramsArray = new object[1];
                types[0] = typeof(global::System.ComponentModel.PropertyChangedEventHandler);
                paramsArray[0] = value;
                // Detaches through the matching interface-qualified remove accessor.
                this.m_privateObject.Invoke("System.ComponentModel.INotifyPropertyChanged.remove_PropertyChanged", types, ((object[])paramsArray));
                return;
            }
        }

        #endregion

        #region Method OnPropertyChanged(String)

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("OnPropertyChanged@1")]
        public virtual void OnPropertyChanged(string propertyName)
        {
            global::System.Type[] types;
            object[] paramsArray;
            types = new global::System.Type[1];
            paramsArray = new object[1];
            // Two one-parameter overloads share this name, one taking string and one taking
            // PropertyChangedEventArgs, so this type entry decides which one the target runs.
            types[0] = typeof(string);
            paramsArray[0] = propertyName;
            this.m_privateObject.Invoke("OnPropertyChanged", types, ((object[])paramsArray));
            return;
        }

        /// <summary>
        ///OnPropertyChanged (Of T) (ByVal String, ByVal T, ByVal T) : Void
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("OnPropertyChanged@3")]
        public virtual void OnPropertyChanged<T>(string propertyName, T oldValue, T newValue)
        {
            global::System.Type[] types;
            object[] paramsArray;
            types = new global::System.Type[3];
            paramsArray = new object[3];
            types[0] = typeof(string);
            // GetTargetType maps an accessor type to the type it shadows and leaves other types as
            // they are, so for T = RecordViewModel_Accessor the parameter is looked up as
            // RecordViewModel.
            types[1] = global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.GetTargetType(typeof(T));
            types[2] = global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.GetTargetType(typeof(T));
            paramsArray[0] = propertyName;
            // Accessor values are unwrapped to their targets; other values, null included, pass
            // through unchanged.
            paramsArray[1] = (oldValue is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow) ? ((oldValue as global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow).Target) : (oldValue);
            paramsArray[2] = (newValue is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow) ? ((newValue as global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow).Target) : (newValue);
            global::System.Type[] prm0 = new global::System.Type[1];
            prm0[0] = typeof(T);
            // prm0 supplies the generic type argument, so OnPropertyChanged<int>("Count", 1, 2)
            // invokes with the types { string, int, int }, the arguments { "Count", 1, 2 } and the
            // type argument int.
            this.m_privateObject.Invoke("OnPropertyChanged", types, ((object[])paramsArray), prm0);
            return;
        }

        #endregion

        #region Method OnPropertyChanged(PropertyChangedEventArgs)

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("OnPropertyChanged@1")]
        public virtual void OnPropertyChanged(global::System.ComponentModel.PropertyChangedEventArgs e)
        {
            global::System.Type[] types;
            object[] paramsArray;
            types = new global::System.Type[1];
            paramsArray = new object[1];
            types[0] = typeof(global::System.ComponentModel.PropertyChangedEventArgs);
            paramsArray[0] = e;
            // The PropertyChangedEventArgs entry selects this overload over the string one.
            this.m_privateObject.Invoke("OnPropertyChanged", types, ((object[])paramsArray));
            return;
        }

        #endregion
        #region Method VerifyPropertyName(String)

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("VerifyPropertyName@1")]
        public void VerifyPropertyName(string propertyName)
        {
            global::System.Type[] types;
            object[] paramsArray;
            types = new global::System.Type[1];
            paramsArray = new object[1];
            types[0] = typeof(string);
            paramsArray[0] = propertyName;
            // Forwards the name as given; what counts as valid, and what happens with an unknown
            // name, is decided on the target.
            this.m_privateObject.Invoke("VerifyPropertyName", types, ((object[])paramsArray));
            return;
        }

        #endregion

        #region Property Messenger

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Messenger")]
        public global::ValmeNia.ModelVirtualCasting.WPF.Common.Messaging.Messenger Messenger
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Messenger@0")]
            get
            {
                global::System.Type[] types = new global::System.Type[0];
                object[] paramsArray = new object[0];
                // Returns the target's Messenger as its getter provides it, null included.
                return ((global::ValmeNia.ModelVirtualCasting.WPF.Common.Messaging.Messenger)(this.m_privateObject.Invoke("get_Messenger", types, ((object[])paramsArray))));
            }

            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Messenger@1")]
            set
            {
                global::System.Type[] types;
                object[] paramsArray;
                types = new global::System.Type[1];
                paramsArray = new object[1];
                types[0] = typeof(global::ValmeNia.ModelVirtualCasting.WPF.Common.Messaging.Messenger);
                paramsArray[0] = value;
                // Replaces the Messenger through the target's setter, so any logic in that setter
                // runs.
                this.m_privateObject.Invoke("set_Messenger", types, ((object[])paramsArray));
            }
        }
        #endregion
        #region Property _propertyChanged

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_propertyChanged")]
        public global::System.ComponentModel.PropertyChangedEventHandler _propertyChanged
        {
            get
            {
                // Reads the delegate stored in the field directly; the cast passes null through.
                return ((global::System.ComponentModel.PropertyChangedEventHandler)(this.m_privateObject.GetField("_propertyChanged")));
            }
            set
            {
                // Assigns the field directly, replacing whatever delegate it held rather than
                // adding to it.
                this.m_privateObject.SetField("_propertyChanged", value);
            }
        }
        #endregion
    }
}
