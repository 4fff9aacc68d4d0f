/*
 * Shadow classes that let tests reach non-public members of view model types in the ViewModels
 * assembly: a generic relay command, a taskbar view model, a model view model, and two service
 * interfaces. Each shadow class derives from BaseShadow, which holds a PrivateObject wrapping the
 * real instance, and resolves its target PrivateType once in a static constructor from the
 * assembly display name and the target's full type name. A test either wraps an existing target
 * with AttachShadow or passes a PrivateObject to the constructor. After that, each member marked
 * with ShadowingAttribute builds a parameter-type array and a value array, or a field name, and
 * calls Invoke, GetField, SetField or their static forms by name. A renamed or retyped target
 * member therefore shows up only as a reflection failure at run time. Warning 1591 (missing XML
 * comment) is disabled for the public shadow members and restored at the end.
 */
#pragma warning disable 1591

namespace ValmeNia.ModelVirtualCasting.WPF.ViewModels.Command
{
    /// <summary>
    /// The `1 suffix is the metadata name of a generic type with one type parameter. The class also
    /// implements ICommand, so a shadow can be handed to any code that expects an ICommand and
    /// still drive the real command.
    /// </summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ValmeNia.ModelVirtualCasting.WPF.ViewModels.Command.RelayCommand`1")]
    public class RelayCommand_Accessor<T> : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow, global::System.Windows.Input.ICommand
    {
        
        /// <summary>
        /// The field belongs to a generic class, so each closed type has its own copy:
        /// RelayCommand_Accessor&lt;int&gt; and RelayCommand_Accessor&lt;string&gt; each hold a
        /// PrivateType for a different closed target type.
        /// </summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;

        /// <summary>
        /// Runs once per closed accessor type, before its first use, so every instance and static
        /// member of that closed type shares one resolved PrivateType.
        /// </summary>
        static RelayCommand_Accessor() {
            // For T = string, MakeGenericType builds RelayCommand_Accessor<string> and
            // GetTargetType maps it to the matching target type. That type's FullName, which for a
            // closed generic lists the type argument with its assembly, is the name PrivateType
            // looks up in the named assembly.
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("ValmeNia.ModelVirtualCasting.WPF.ViewModels, Version=1.0.0.0, Culture=neutral, " +
                    "PublicKeyToken=null", global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.GetTargetType(typeof(RelayCommand_Accessor<>).MakeGenericType( typeof(T))).FullName);
        }

        /// <summary>
        /// Initializes a new instance of the RelayCommand_Accessor class that can be used as a shadow to
        /// the object specified.
        /// </summary>
        /// <param name="targetInstance">A PrivateObject that represents the object to shadow.</param>
        public RelayCommand_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject targetInstance) : 
                base(targetInstance) {
        }

        /// <summary>
        /// Returns the PrivateType built by the static constructor, for callers that need the
        /// target type without an instance.
        /// </summary>
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }

        /// <summary>
        /// Attaches this shadow class to an existing instance of the RelayCommand_Accessor class.
        /// </summary>
        /// <param name="obj">An instance of the target type to shadow.</param>
        /// <returns>A new instance of the RelayCommand_Accessor class.</returns>
        public static RelayCommand_Accessor<T> AttachShadow(object obj) {
            // The new PrivateObject wraps obj itself together with the cached PrivateType, so obj
            // must be an instance of the target command closed over the same T, and every call
            // through the shadow acts on obj.
            return new RelayCommand_Accessor<T>(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(obj, RelayCommand_Accessor<T>.m_privateType));
        }

        /// <summary>
        /// Shadows the ValmeNia.ModelVirtualCasting.WPF.ViewModels.Command.RelayCommand`1.add_CanExecuteChanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("add_CanExecuteChanged@1")]
        public void add_CanExecuteChanged(global::System.EventHandler value) {
            // A one-entry type array holding EventHandler pins Invoke to the one-argument
            // accessor. Invoke selects members by name and by these types, not by the runtime type
            // of the value.
            global::System.Type[] paramTypes = new global::System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(global::System.EventHandler);
            paramValues[0] = value;
            // add_CanExecuteChanged is the add accessor method of the target's event, so invoking
            // it subscribes the handler just as += on the target's event would.
            this.m_privateObject.Invoke("add_CanExecuteChanged", paramTypes, paramValues);
        }

        /// <summary>
        /// Shadows the ValmeNia.ModelVirtualCasting.WPF.ViewModels.Command.RelayCommand`1.remove_CanExecuteChanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("remove_CanExecuteChanged@1")]
        public void remove_CanExecuteChanged(global::System.EventHandler value) {
            global::System.Type[] paramTypes = new global::System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(global::System.EventHandler);
            paramValues[0] = value;
            // Calls the remove accessor. Delegate removal matches by method and target, so a test
            // must pass a delegate equal to the one it added, or nothing is unsubscribed.
            this.m_privateObject.Invoke("remove_CanExecuteChanged", paramTypes, paramValues);
        }

        /// <summary>
        /// The interface's event, through the two accessor methods above.
        /// </summary>
        event global::System.EventHandler global::System.Windows.Input.ICommand.CanExecuteChanged {
            // The explicit ICommand event has no storage of its own. Code that subscribes through
            // the ICommand interface, such as a WPF binding, is routed through the two accessor
            // methods to the target's event.
            add { this.add_CanExecuteChanged(value); }
            remove { this.remove_CanExecuteChanged(value); }
        }

        /// <summary>
        /// Shadows the ValmeNia.ModelVirtualCasting.WPF.ViewModels.Command.RelayCommand`1.RaiseCanExecuteChanged.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("RaiseCanExecuteChanged@1")]
        public void RaiseCanExecuteChanged(bool force) {
            // The bool entry in the type array selects the one-parameter RaiseCanExecuteChanged
            // overload, marked @1 in the attribute, rather than the parameterless one marked @0
            // below.
            global::System.Type[] paramTypes = new global::System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(bool);
            paramValues[0] = force;
            // The force value is boxed into the object array and unboxed by reflection when the
            // target method is called.
            this.m_privateObject.Invoke("RaiseCanExecuteChanged", paramTypes, paramValues);
        }

        /// <summary>
        /// Shadows the ValmeNia.ModelVirtualCasting.WPF.ViewModels.Command.RelayCommand`1.RaiseCanExecuteChanged.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("RaiseCanExecuteChanged@0")]
        public void RaiseCanExecuteChanged() {
            // Zero-length arrays select the parameterless overload; Invoke needs the empty type
            // array to tell it apart from the bool overload above.
            global::System.Type[] paramTypes = new global::System.Type[0];
            object[] paramValues = new object[0];
            this.m_privateObject.Invoke("RaiseCanExecuteChanged", paramTypes, paramValues);
        }

        /// <summary>
        /// Shadows the ValmeNia.ModelVirtualCasting.WPF.ViewModels.Command.RelayCommand`1.CanExecute.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("CanExecute@1")]
        public bool CanExecute(object parameter) {
            global::System.Type[] paramTypes = new global::System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(object);
            // A null argument stays null, and a BaseShadow argument is replaced by its Target so
            // the target's CanExecute receives the real object. For example, passing a
            // ModelViewModel_Accessor hands the ModelViewModel it wraps to the command. Any other
            // value passes through unchanged.
            paramValues[0] = ((parameter == null) ? 
                        ((object)(null)) : 
                        ((parameter is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow) ? 
                            ((global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)(parameter)).Target : 
                            parameter));
            // The type array says object because CanExecute takes an object parameter. The boxed
            // bool result is unboxed here.
            return ((bool)(this.m_privateObject.Invoke("CanExecute", paramTypes, paramValues)));
        }

        /// <summary>
        /// Shadows the ValmeNia.ModelVirtualCasting.WPF.ViewModels.Command.RelayCommand`1.Execute.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Execute@1")]
        public void Execute(object parameter) {
            global::System.Type[] paramTypes = new global::System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(object);
            // The argument is unwrapped the same way as in CanExecute, so a shadow passed as the
            // command parameter reaches the execute delegate as the underlying object.
            paramValues[0] = ((parameter == null) ? 
                        ((object)(null)) : 
                        ((parameter is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow) ? 
                            ((global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)(parameter)).Target : 
                            parameter));
            // Runs the target's Execute on the wrapped instance; any exception it throws surfaces
            // through Invoke.
            this.m_privateObject.Invoke("Execute", paramTypes, paramValues);
        }
        
        /// <summary>
        /// Shadows ValmeNia.ModelVirtualCasting.WPF.ViewModels.Command.RelayCommand`1._execute.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_execute")]
        public global::System.Action<T> _execute {
            get {
                // Reads the private delegate field directly, with no cast before the wrapping
                // check below.
                object var = this.m_privateObject.GetField("_execute");
                global::System.Type fieldType = typeof(global::System.Action<T>);
                // Only when the declared field type derives from BaseShadow is the raw value
                // wrapped, by calling that type's static AttachShadow through reflection with a
                // null instance. Otherwise the stored delegate is returned as it is.
                if (fieldType.IsSubclassOf(typeof(global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow))) {
                    global::System.Reflection.MethodInfo m = fieldType.GetMethod("AttachShadow");
                    object[] paramArrayForReflectionInvoke = new object[1];
                    paramArrayForReflectionInvoke[0] = var;
                    var = m.Invoke(null, paramArrayForReflectionInvoke);
                }
                // A null field value casts to a null Action<T>. Only a getter is shadowed, so
                // tests cannot replace the delegate through this accessor.
                return ((global::System.Action<T>)(((global::System.Action<T>)(var))));
            }
        }
        
        /// <summary>
        /// Shadows ValmeNia.ModelVirtualCasting.WPF.ViewModels.Command.RelayCommand`1._canExecute.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_canExecute")]
        public global::System.Predicate<T> _canExecute {
            get {
                // Unlike _execute, the field value is cast to Predicate<T> before the wrapping
                // check. A stored value of another type throws InvalidCastException here, while
                // null passes as null.
                object var = ((global::System.Predicate<T>)(this.m_privateObject.GetField("_canExecute")));
                global::System.Type fieldType = typeof(global::System.Predicate<T>);
                // The same shadow check as in _execute: the value is wrapped by AttachShadow only
                // if the declared type is a BaseShadow subclass.
                if (fieldType.IsSubclassOf(typeof(global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow))) {
                    global::System.Reflection.MethodInfo m = fieldType.GetMethod("AttachShadow");
                    object[] paramArrayForReflectionInvoke = new object[1];
                    paramArrayForReflectionInvoke[0] = var;
                    var = m.Invoke(null, paramArrayForReflectionInvoke);
                }
                // Returns the stored predicate, or null when the field is null.
                return ((global::System.Predicate<T>)(((global::System.Predicate<T>)(var))));
            }
        }
    }
}
namespace ValmeNia.ModelVirtualCasting.WPF.ViewModels
{
    /// <summary>
    /// Wraps any object of the ITaskService interface type and exposes it through
    /// ITaskService_Accessor. Its methods are virtual, so a test subclass can override them.
    /// </summary>
    public class ITaskService_Impl : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow, ITaskService_Accessor
    {
        
        /// <summary>
        /// Holds the PrivateType for the ITaskService interface, resolved by a fixed name rather
        /// than through GetTargetType as the generic command accessor does.
        /// </summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;

        /// <summary>
        /// The type name is a constant string, so renaming or moving the interface in the
        /// ViewModels assembly breaks this lookup at run time when the class is first used.
        /// </summary>
        static ITaskService_Impl() {
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("ValmeNia.ModelVirtualCasting.WPF.ViewModels, Version=1.0.0.0, Culture=neutral, " +
                    "PublicKeyToken=null", "ValmeNia.ModelVirtualCasting.WPF.ViewModels.ITaskService");
        }
        
        /// <summary>
        /// Initializes a new instance of the ITaskService_Impl class that can be used as a shadow to the
        /// object specified.
        /// </summary>
        /// <param name="targetInstance">A PrivateObject that represents the object to shadow.</param>
        public ITaskService_Impl(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject targetInstance) : 
                base(targetInstance) {
        }
        
        /// <summary>
        /// Returns the interface PrivateType resolved in the static constructor.
        /// </summary>
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Attaches this shadow class to an existing instance of the ITaskService_Impl class.
        /// </summary>
        /// <param name="obj">An instance of the target type to shadow.</param>
        /// <returns>A new instance of the ITaskService_Impl class.</returns>
        public static ITaskService_Impl AttachShadow(object obj) {
            // obj is paired with the interface PrivateType, so calls are resolved against
            // ITaskService's members and forwarded to obj.
            return new ITaskService_Impl(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(obj, m_privateType));
        }

        /// <summary>
        /// Shadows the ValmeNia.ModelVirtualCasting.WPF.ViewModels.ITaskService.OpenWebSite.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("OpenWebSite@1")]
        public virtual void OpenWebSite(global::System.Uri site) {
            // The Uri entry in the type array selects the one-argument OpenWebSite.
            global::System.Type[] paramTypes = new global::System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(global::System.Uri);
            paramValues[0] = site;
            // A null site is passed on as null; how the target treats it is up to the target.
            this.m_privateObject.Invoke("OpenWebSite", paramTypes, paramValues);
        }

        /// <summary>
        /// Shadows the ValmeNia.ModelVirtualCasting.WPF.ViewModels.ITaskService.ShowModel.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ShowModel@1")]
        public virtual void ShowModel(int modelHash) {
            // The int entry selects ShowModel(int).
            global::System.Type[] paramTypes = new global::System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(int);
            paramValues[0] = modelHash;
            // modelHash is boxed into the value array and unboxed by reflection for the call.
            this.m_privateObject.Invoke("ShowModel", paramTypes, paramValues);
        }
    }
    
    /// <summary>
    /// Shadow class for ValmeNia.ModelVirtualCasting.WPF.ViewModels.TaskbarViewModel.
    /// </summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ValmeNia.ModelVirtualCasting.WPF.ViewModels.TaskbarViewModel")]
    public class TaskbarViewModel_Accessor : AsyncViewModel_Accessor, ITaskService_Accessor
    {
        
        /// <summary>
        /// Holds the TaskbarViewModel target type. The static members of this class, GetTaskService
        /// and NAMED_PIPE_URI, are resolved against this field.
        /// </summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;

        static TaskbarViewModel_Accessor() {
            // Looks up TaskbarViewModel by name in the ViewModels assembly once, when the class is
            // first used.
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("ValmeNia.ModelVirtualCasting.WPF.ViewModels, Version=1.0.0.0, Culture=neutral, " +
                    "PublicKeyToken=null", "ValmeNia.ModelVirtualCasting.WPF.ViewModels.TaskbarViewModel");
        }
        
        /// <summary>
        /// Initializes a new instance of the TaskbarViewModel_Accessor class that can be used as a shadow
        /// to the object specified.
        /// </summary>
        /// <param name="targetInstance">A PrivateObject that represents the object to shadow.</param>
        public TaskbarViewModel_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject targetInstance) : 
                base(targetInstance) {
        }
        
        /// <summary>
        /// Returns the TaskbarViewModel PrivateType.
        /// </summary>
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Attaches this shadow class to an existing instance of the TaskbarViewModel_Accessor class.
        /// </summary>
        /// <param name="obj">An instance of the target type to shadow.</param>
        /// <returns>A new instance of the TaskbarViewModel_Accessor class.</returns>
        public static TaskbarViewModel_Accessor AttachShadow(object obj) {
            // obj must be a TaskbarViewModel, since the PrivateObject pairs it with that target
            // type.
            return new TaskbarViewModel_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(obj, m_privateType));
        }

        /// <summary>
        /// Shadows the ValmeNia.ModelVirtualCasting.WPF.ViewModels.TaskbarViewModel.Listen.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Listen@0")]
        public void Listen() {
            // Empty arrays select the parameterless Listen on the wrapped instance.
            global::System.Type[] paramTypes = new global::System.Type[0];
            object[] paramValues = new object[0];
            this.m_privateObject.Invoke("Listen", paramTypes, paramValues);
        }

        /// <summary>
        /// Shadows the ValmeNia.ModelVirtualCasting.WPF.ViewModels.TaskbarViewModel.OpenWebSite.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("OpenWebSite@1")]
        public void OpenWebSite(global::System.Uri site) {
            // Reaches the target's OpenWebSite by its plain name. A call made on this shadow
            // through an ITaskService_Accessor reference goes instead to the explicit
            // implementation further down, which invokes a differently named member.
            global::System.Type[] paramTypes = new global::System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(global::System.Uri);
            paramValues[0] = site;
            this.m_privateObject.Invoke("OpenWebSite", paramTypes, paramValues);
        }

        /// <summary>
        /// Shadows the ValmeNia.ModelVirtualCasting.WPF.ViewModels.TaskbarViewModel.ShowModel.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ShowModel@1")]
        public void ShowModel(int modelHash) {
            // Plain-name ShowModel(int) on the wrapped TaskbarViewModel.
            global::System.Type[] paramTypes = new global::System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(int);
            paramValues[0] = modelHash;
            this.m_privateObject.Invoke("ShowModel", paramTypes, paramValues);
        }

        /// <summary>
        /// Shadows the ValmeNia.ModelVirtualCasting.WPF.ViewModels.TaskbarViewModel.GetTaskService.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetTaskService@0")]
        public static ITaskService GetTaskService() {
            // Static call: InvokeStatic runs against the type alone, so this works without
            // AttachShadow or any instance.
            global::System.Type[] paramTypes = new global::System.Type[0];
            object[] paramValues = new object[0];
            // The result is cast to ITaskService, and a null return stays null.
            return ((ITaskService)(m_privateType.InvokeStatic("GetTaskService", paramTypes, paramValues)));
        }

        /// <summary>
        /// Shadows the ValmeNia.ModelVirtualCasting.WPF.ViewModels.TaskbarViewModel.Dispose.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Dispose@1")]
        public override void Dispose(bool disposing) {
            // Overrides the base accessor's Dispose(bool) so the disposing flag is forwarded to
            // the target's Dispose(bool) on the wrapped instance.
            global::System.Type[] paramTypes = new global::System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(bool);
            paramValues[0] = disposing;
            this.m_privateObject.Invoke("Dispose", paramTypes, paramValues);
        }

        /// <summary>
        /// Explicit implementation of ITaskService_Accessor: a test holding the shadow through that
        /// interface lands here rather than in the public OpenWebSite above.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ValmeNia.ModelVirtualCasting.WPF.ViewModels.ITaskService.OpenWebSite@1")]
        void ValmeNia.ModelVirtualCasting.WPF.ViewModels.ITaskService_Accessor.OpenWebSite(global::System.Uri site) {
            global::System.Type[] paramTypes = new global::System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(global::System.Uri);
            paramValues[0] = site;
            // The qualified name is how an explicitly implemented interface method is named on the
            // target type, so this reaches the target's explicit ITaskService.OpenWebSite and not
            // its plain OpenWebSite.
            this.m_privateObject.Invoke("ValmeNia.ModelVirtualCasting.WPF.ViewModels.ITaskService.OpenWebSite", paramTypes, paramValues);
        }

        /// <summary>
        /// The same routing as OpenWebSite above: interface calls to ShowModel on this shadow are
        /// sent to the target's explicit ITaskService.ShowModel.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ValmeNia.ModelVirtualCasting.WPF.ViewModels.ITaskService.ShowModel@1")]
        void ValmeNia.ModelVirtualCasting.WPF.ViewModels.ITaskService_Accessor.ShowModel(int modelHash) {
            global::System.Type[] paramTypes = new global::System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(int);
            paramValues[0] = modelHash;
            this.m_privateObject.Invoke("ValmeNia.ModelVirtualCasting.WPF.ViewModels.ITaskService.ShowModel", paramTypes, paramValues);
        }
        
        /// <summary>
        /// Shadows ValmeNia.ModelVirtualCasting.WPF.ViewModels.TaskbarViewModel.taskServiceHost.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("taskServiceHost")]
        public global::System.ServiceModel.ServiceHost taskServiceHost {
            // Reads the private field directly, bypassing any property logic on the target.
            get {
                return ((global::System.ServiceModel.ServiceHost)(this.m_privateObject.GetField("taskServiceHost")));
            }
            // Lets a test swap or clear the ServiceHost the view model holds. The new value is
            // stored as given, with no other step.
            set {
                this.m_privateObject.SetField("taskServiceHost", value);
            }
        }
        
        /// <summary>
        /// Shadows ValmeNia.ModelVirtualCasting.WPF.ViewModels.TaskbarViewModel.NAMED_PIPE_URI.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("NAMED_PIPE_URI")]
        public static string NAMED_PIPE_URI {
            // Reads a static field through the type with no instance. There is no setter, so tests
            // can only read this value.
            get {
                return ((string)(m_privateType.GetStaticField("NAMED_PIPE_URI")));
            }
        }
    }
    
    /// <summary>
    /// Shadow class for ValmeNia.ModelVirtualCasting.WPF.ViewModels.ModelViewModel.
    /// </summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ValmeNia.ModelVirtualCasting.WPF.ViewModels.ModelViewModel")]
    public class ModelViewModel_Accessor : AsyncViewModel_Accessor
    {
        
        /// <summary>
        /// Holds the ModelViewModel target type, resolved once in the static constructor below.
        /// </summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;

        static ModelViewModel_Accessor() {
            // Looks up ModelViewModel by name in the ViewModels assembly.
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("ValmeNia.ModelVirtualCasting.WPF.ViewModels, Version=1.0.0.0, Culture=neutral, " +
                    "PublicKeyToken=null", "ValmeNia.ModelVirtualCasting.WPF.ViewModels.ModelViewModel");
        }
        
        /// <summary>
        /// Initializes a new instance of the ModelViewModel_Accessor class that can be used as a shadow to
        /// the object specified.
        /// </summary>
        /// <param name="targetInstance">A PrivateObject that represents the object to shadow.</param>
        public ModelViewModel_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject targetInstance) : 
                base(targetInstance) {
        }
        
        /// <summary>
        /// Returns the ModelViewModel PrivateType.
        /// </summary>
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Attaches this shadow class to an existing instance of the ModelViewModel_Accessor class.
        /// </summary>
        /// <param name="obj">An instance of the target type to shadow.</param>
        /// <returns>A new instance of the ModelViewModel_Accessor class.</returns>
        public static ModelViewModel_Accessor AttachShadow(object obj) {
            // obj must be a ModelViewModel instance for the named members below to resolve.
            return new ModelViewModel_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(obj, m_privateType));
        }
        
        /// <summary>
        /// Shadows the set and get properties of
        /// ValmeNia.ModelVirtualCasting.WPF.ViewModels.ModelViewModel.FullName.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("FullName")]
        public string FullName {
            // The property goes through the get_FullName and set_FullName accessor methods, so any
            // logic in the target's property runs. The _FullName field shadow further down writes
            // the backing field directly instead.
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_FullName@0")]
            get {
                global::System.Type[] paramTypes = new global::System.Type[0];
                object[] paramValues = new object[0];
                return ((string)(this.m_privateObject.Invoke("get_FullName", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_FullName@1")]
            set {
                global::System.Type[] paramTypes = new global::System.Type[1];
                object[] paramValues = new object[1];
                // Overload selection comes from this type entry and not from the value, so a null
                // value still matches set_FullName(string).
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                this.m_privateObject.Invoke("set_FullName", paramTypes, paramValues);
            }
        }
        
        /// <summary>
        /// Shadows the set and get properties of
        /// ValmeNia.ModelVirtualCasting.WPF.ViewModels.ModelViewModel.IsCandidate.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("IsCandidate")]
        public bool IsCandidate {
            // Goes through the target's IsCandidate accessors. The getter unboxes the returned
            // bool.
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_IsCandidate@0")]
            get {
                global::System.Type[] paramTypes = new global::System.Type[0];
                object[] paramValues = new object[0];
                return ((bool)(this.m_privateObject.Invoke("get_IsCandidate", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_IsCandidate@1")]
            set {
                global::System.Type[] paramTypes = new global::System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(bool);
                paramValues[0] = value;
                this.m_privateObject.Invoke("set_IsCandidate", paramTypes, paramValues);
            }
        }
        
        /// <summary>
        /// Shadows the set and get properties of
        /// ValmeNia.ModelVirtualCasting.WPF.ViewModels.ModelViewModel.CanBeNaked.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("CanBeNaked")]
        public bool CanBeNaked {
            // Goes through the target's CanBeNaked accessors, in the same way as IsCandidate.
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_CanBeNaked@0")]
            get {
                global::System.Type[] paramTypes = new global::System.Type[0];
                object[] paramValues = new object[0];
                return ((bool)(this.m_privateObject.Invoke("get_CanBeNaked", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_CanBeNaked@1")]
            set {
                global::System.Type[] paramTypes = new global::System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(bool);
                paramValues[0] = value;
                this.m_privateObject.Invoke("set_CanBeNaked", paramTypes, paramValues);
            }
        }
        
        /// <summary>
        /// Shadows the set and get properties of
        /// ValmeNia.ModelVirtualCasting.WPF.ViewModels.ModelViewModel.EyeColor.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("EyeColor")]
        public string EyeColor {
            // Goes through get_EyeColor and set_EyeColor; a null string is passed through
            // unchanged.
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_EyeColor@0")]
            get {
                global::System.Type[] paramTypes = new global::System.Type[0];
                object[] paramValues = new object[0];
                return ((string)(this.m_privateObject.Invoke("get_EyeColor", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_EyeColor@1")]
            set {
                global::System.Type[] paramTypes = new global::System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                this.m_privateObject.Invoke("set_EyeColor", paramTypes, paramValues);
            }
        }
        
        /// <summary>
        /// Shadows the set and get properties of
        /// ValmeNia.ModelVirtualCasting.WPF.ViewModels.ModelViewModel.HairColor.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("HairColor")]
        public string HairColor {
            // Goes through get_HairColor and set_HairColor, in the same way as EyeColor.
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_HairColor@0")]
            get {
                global::System.Type[] paramTypes = new global::System.Type[0];
                object[] paramValues = new object[0];
                return ((string)(this.m_privateObject.Invoke("get_HairColor", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_HairColor@1")]
            set {
                global::System.Type[] paramTypes = new global::System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                this.m_privateObject.Invoke("set_HairColor", paramTypes, paramValues);
            }
        }
        
        /// <summary>
        /// Shadows the get property of
        /// ValmeNia.ModelVirtualCasting.WPF.ViewModels.ModelViewModel.Multimedia.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Multimedia")]
        public ValmeNia.ModelVirtualCasting.WPF.Common.ObservableCollectionEx<ValmeNia.ModelVirtualCasting.WPF.Models.Multimedia> Multimedia {
            // Only a getter is shadowed. To replace the collection, a test writes the _multimedia
            // field shadow below.
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Multimedia@0")]
            get {
                global::System.Type[] paramTypes = new global::System.Type[0];
                object[] paramValues = new object[0];
                return ((global::ValmeNia.ModelVirtualCasting.WPF.Common.ObservableCollectionEx<ValmeNia.ModelVirtualCasting.WPF.Models.Multimedia>)(this.m_privateObject.Invoke("get_Multimedia", paramTypes, paramValues)));
            }
        }
        
        /// <summary>
        /// Shadows the get property of
        /// ValmeNia.ModelVirtualCasting.WPF.ViewModels.ModelViewModel.MultimediaView.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("MultimediaView")]
        public global::System.ComponentModel.ICollectionView MultimediaView {
            // Returns the ICollectionView that the target's MultimediaView getter produces. The
            // cast fails if that getter returns a value of another type.
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_MultimediaView@0")]
            get {
                global::System.Type[] paramTypes = new global::System.Type[0];
                object[] paramValues = new object[0];
                return ((global::System.ComponentModel.ICollectionView)(this.m_privateObject.Invoke("get_MultimediaView", paramTypes, paramValues)));
            }
        }
        
        /// <summary>
        /// Shadows ValmeNia.ModelVirtualCasting.WPF.ViewModels.ModelViewModel._FullName.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_FullName")]
        public string _FullName {
            // Direct field read of _FullName.
            get {
                return ((string)(this.m_privateObject.GetField("_FullName")));
            }
            // Writing the field skips set_FullName, so whatever the target's setter would also do
            // on assignment does not happen.
            set {
                this.m_privateObject.SetField("_FullName", value);
            }
        }
        
        /// <summary>
        /// Shadows ValmeNia.ModelVirtualCasting.WPF.ViewModels.ModelViewModel._IsCandidate.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_IsCandidate")]
        public bool _IsCandidate {
            // Direct field read of _IsCandidate. The field is a bool, so the unbox always finds a
            // value.
            get {
                return ((bool)(this.m_privateObject.GetField("_IsCandidate")));
            }
            // Writing the field skips set_IsCandidate and any side effects of that setter.
            set {
                this.m_privateObject.SetField("_IsCandidate", value);
            }
        }
        
        /// <summary>
        /// Shadows ValmeNia.ModelVirtualCasting.WPF.ViewModels.ModelViewModel._canBeNaked.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_canBeNaked")]
        public bool _canBeNaked {
            // Direct access to _canBeNaked, bypassing the CanBeNaked property.
            get {
                return ((bool)(this.m_privateObject.GetField("_canBeNaked")));
            }
            set {
                this.m_privateObject.SetField("_canBeNaked", value);
            }
        }
        
        /// <summary>
        /// Shadows ValmeNia.ModelVirtualCasting.WPF.ViewModels.ModelViewModel._eyeColor.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_eyeColor")]
        public string _eyeColor {
            // Direct access to _eyeColor, bypassing the EyeColor property.
            get {
                return ((string)(this.m_privateObject.GetField("_eyeColor")));
            }
            set {
                this.m_privateObject.SetField("_eyeColor", value);
            }
        }
        
        /// <summary>
        /// Shadows ValmeNia.ModelVirtualCasting.WPF.ViewModels.ModelViewModel._hairColor.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_hairColor")]
        public string _hairColor {
            // Direct access to _hairColor, bypassing the HairColor property.
            get {
                return ((string)(this.m_privateObject.GetField("_hairColor")));
            }
            set {
                this.m_privateObject.SetField("_hairColor", value);
            }
        }
        
        /// <summary>
        /// Shadows ValmeNia.ModelVirtualCasting.WPF.ViewModels.ModelViewModel._multimedia.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_multimedia")]
        public ValmeNia.ModelVirtualCasting.WPF.Common.ObservableCollectionEx<ValmeNia.ModelVirtualCasting.WPF.Models.Multimedia> _multimedia {
            get {
                // The field value is cast before the shadow check, so a stored value of another
                // type throws here, while null passes as null.
                object var = ((global::ValmeNia.ModelVirtualCasting.WPF.Common.ObservableCollectionEx<ValmeNia.ModelVirtualCasting.WPF.Models.Multimedia>)(this.m_privateObject.GetField("_multimedia")));
                global::System.Type fieldType = typeof(global::ValmeNia.ModelVirtualCasting.WPF.Common.ObservableCollectionEx<ValmeNia.ModelVirtualCasting.WPF.Models.Multimedia>);
                // The value is wrapped through the field type's static AttachShadow only when that
                // type derives from BaseShadow; otherwise the raw collection is returned.
                if (fieldType.IsSubclassOf(typeof(global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow))) {
                    global::System.Reflection.MethodInfo m = fieldType.GetMethod("AttachShadow");
                    object[] paramArrayForReflectionInvoke = new object[1];
                    paramArrayForReflectionInvoke[0] = var;
                    var = ((global::ValmeNia.ModelVirtualCasting.WPF.Common.ObservableCollectionEx<ValmeNia.ModelVirtualCasting.WPF.Models.Multimedia>)(m.Invoke(null, paramArrayForReflectionInvoke)));
                }
                return ((global::ValmeNia.ModelVirtualCasting.WPF.Common.ObservableCollectionEx<ValmeNia.ModelVirtualCasting.WPF.Models.Multimedia>)(((global::ValmeNia.ModelVirtualCasting.WPF.Common.ObservableCollectionEx<ValmeNia.ModelVirtualCasting.WPF.Models.Multimedia>)(var))));
            }
            set {
                // Replaces the collection reference in the field directly, without going through
                // any property on the target.
                this.m_privateObject.SetField("_multimedia", value);
            }
        }
    }

    /// <summary>
    /// Shadow accessor class for ValmeNia.ModelVirtualCasting.WPF.ViewModels.ITaskService.
    /// </summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ValmeNia.ModelVirtualCasting.WPF.ViewModels.ITaskService")]
    public interface ITaskService_Accessor
    {
        
        /// <summary>
        /// Shadows the ValmeNia.ModelVirtualCasting.WPF.ViewModels.ITaskService.OpenWebSite.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("OpenWebSite@1")]
        void OpenWebSite(global::System.Uri site);

        /// <summary>
        /// Shadows the ValmeNia.ModelVirtualCasting.WPF.ViewModels.ITaskService.ShowModel.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ShowModel@1")]
        void ShowModel(int modelHash);
    }
}
namespace ValmeNia.ModelVirtualCasting.WPF.ViewModels.Proxy
{
    /// <summary>
    /// Shadow accessor class for ValmeNia.ModelVirtualCasting.WPF.ViewModels.Proxy.IModelsManager.
    /// </summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ValmeNia.ModelVirtualCasting.WPF.ViewModels.Proxy.IModelsManager")]
    public interface IModelsManager_Accessor
    {
        
        /// <summary>
        /// Shadows the ValmeNia.ModelVirtualCasting.WPF.ViewModels.Proxy.IModelsManager.GetAllModels.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetAllModels@1")]
        GetAllModelsResponse GetAllModels(GetAllModelsRequest request);

        /// <summary>
        /// Shadows the ValmeNia.ModelVirtualCasting.WPF.ViewModels.Proxy.IModelsManager.GetAllCandidates.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetAllCandidates@1")]
        GetAllCandidatesResponse GetAllCandidates(GetAllCandidatesRequest request);
    }
}

#pragma warning restore 1591
