/*
 * Lets unit tests reach members of the proxy types in the ViewModels assembly through the MSTest
 * reflection helpers PrivateType, PrivateObject and BaseShadow. Each class holds a static
 * PrivateType naming the shadowed type, set once in its static constructor, and each instance
 * wraps one PrivateObject around a target object. Every member fills a Type array and an argument
 * array and forwards the call by member name through Invoke, GetField or SetField, then casts the
 * object that comes back. The Type array chooses the overload, so Close() and Close(TimeSpan)
 * reach different target methods under one name. Because the names are plain strings, renaming or
 * removing a member on the target breaks only when the call runs, never at compile time.
 */
namespace ValmeNia.ModelVirtualCasting.WPF.ViewModels.Proxy
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    /// Shadows the candidates response. The attribute carries the target's full type name, and the
    /// two interfaces let the shadow stand in wherever IExtensibleDataObject or
    /// INotifyPropertyChanged is expected, with each member passed on to the wrapped object.
    /// </summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ValmeNia.ModelVirtualCasting.WPF.ViewModels.Proxy.GetAllCandidatesResponse")]
    public class GetAllCandidatesResponse_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// One value per accessor class, shared by all its instances. The static constructor sets
        /// it before any member of the class can run, and AttachShadow relies on it being set.
        /// </summary>
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static GetAllCandidatesResponse_Accessor() {
            // Finds the type by assembly display name and full type name; the two string pieces
            // join into one display name. If the assembly or type cannot be resolved, the
            // exception surfaces as a TypeInitializationException on first use of this class.
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("ValmeNia.ModelVirtualCasting.WPF.ViewModels, Version=1.0.0.0, Culture=neutral, Publi" +
                    "cKeyToken=null", "ValmeNia.ModelVirtualCasting.WPF.ViewModels.Proxy.GetAllCandidatesResponse");
        }

        /// <summary>
        /// BaseShadow keeps the given PrivateObject as m_privateObject, and every forwarding member
        /// below calls through it, so the argument must already wrap an instance of the shadowed
        /// type.
        /// </summary>
        public GetAllCandidatesResponse_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                base(a) {
        }
        
        /// <summary>
        /// Exposes the resolved type so a test can reach static members or create instances without
        /// holding a shadow instance.
        /// </summary>
        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Wraps an existing target object. Passing m_privateType makes member lookups run against
        /// the shadowed type named above rather than whatever type the caller sees for a.
        /// </summary>
        public static GetAllCandidatesResponse_Accessor AttachShadow(object a) {
            return new GetAllCandidatesResponse_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ExtensionData")]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ExtensionData@0")]
            get {
                // Empty Type and argument arrays select the getter that takes no parameters; the
                // concatenated pieces form the single name "get_ExtensionData". A null result
                // stays null through the cast.
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                return ((System.Runtime.Serialization.ExtensionDataObject)(m_privateObject.Invoke("get_" +
                        "ExtensionData", a, b)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ExtensionData@1")]
            set {
                // One-slot arrays: slot 0 of the Type array selects the setter overload taking an
                // ExtensionDataObject, and slot 0 of the argument array carries the value, which
                // may be null.
                System.Type[] a = new System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(System.Runtime.Serialization.ExtensionDataObject);
                b[0] = value;
                m_privateObject.Invoke("set_" +
                        "ExtensionData", a, b);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Models")]
        public Model[] Models {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Models@0")]
            get {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                // Invoke returns object, so the cast to Model[] throws InvalidCastException if the
                // target ever hands back some other type; a null result passes through unchanged.
                return ((Model[])(m_privateObject.Invoke("get_Models", a, b)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Models@1")]
            set {
                System.Type[] a = new System.Type[1];
                object[] b = new object[1];
                // The declared type must match the target setter's parameter exactly, or the
                // lookup by name and types finds no method.
                a[0] = typeof(Model[]);
                b[0] = value;
                m_privateObject.Invoke("set_Models", a, b);
            }
        }
        
        /// <summary>
        /// SpecialName marks this as an event accessor. The handler is passed to the target's own
        /// add accessor, so it ends up subscribed on the wrapped object's event, not on this
        /// shadow.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("add_PropertyChanged@1")]
        public void add_PropertyChanged(System.ComponentModel.PropertyChangedEventHandler value) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(System.ComponentModel.PropertyChangedEventHandler);
            b[0] = value;
            m_privateObject.Invoke("add_P" +
                    "ropertyChanged", a, b);
        }
        
        /// <summary>
        /// Detaching forwards the same way as attaching. Under delegate equality, only a handler
        /// equal to the one added earlier is removed from the target's event.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("remove_PropertyChanged@1")]
        public void remove_PropertyChanged(System.ComponentModel.PropertyChangedEventHandler value) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(System.ComponentModel.PropertyChangedEventHandler);
            b[0] = value;
            m_privateObject.Invoke("remove_" +
                    "PropertyChanged", a, b);
        }
        
        /// <summary>
        /// The interface's event, through the two accessor methods above.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged {
            add { this.add_PropertyChanged(value); }
            remove { this.remove_PropertyChanged(value); }
        }
        
        /// <summary>
        /// Calls the target's own RaisePropertyChanged with the name unchanged, null included.
        /// Handlers attached through add_PropertyChanged live on the target, so they are the ones
        /// this call can reach.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("RaisePropertyChanged@1")]
        public void RaisePropertyChanged(string propertyName) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(string);
            b[0] = propertyName;
            m_privateObject.Invoke("RaisePropertyChanged", a, b);
        }
        
        /// <summary>
        /// Reads and writes the target's field of this exact name directly, bypassing the
        /// ExtensionData property accessors and whatever logic they hold.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("extensionDataField")]
        public System.Runtime.Serialization.ExtensionDataObject extensionDataField {
            get {
                // GetField returns object; a field holding null yields null here, and any other
                // content is cast to ExtensionDataObject.
                return ((System.Runtime.Serialization.ExtensionDataObject)(m_privateObject.GetField("extensionDataField")));
            }
            set {
                m_privateObject.SetField("extensionDataField", value);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ModelsField")]
        public Model[] ModelsField {
            // Reads the backing field by name with no property accessor involved. The value comes
            // back as object and leaves the getter cast to Model[], so null stays null.
            get {
                object a = m_privateObject.GetField("ModelsField");
                if ((a == null)) {
                    a = ((Model[])(a));
                }
                return ((Model[])(a));
            }
            set {
                // Writes the field directly, so property setter logic, such as any change
                // notification the target performs, does not run for this assignment.
                m_privateObject.SetField("ModelsField", value);
            }
        }
    }

    /// <summary>
    /// Implements IModelsManager_Accessor by forwarding to a target resolved as the IModelsManager
    /// type. Its methods are virtual, so a test subclass can override one operation and leave the
    /// other forwarding.
    /// </summary>
    public class IModelsManager_Impl : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow, IModelsManager_Accessor {
        
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static IModelsManager_Impl() {
            // Same lookup pattern as above, but the name resolved here is the interface type
            // rather than a class.
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("ValmeNia.ModelVirtualCasting.WPF.ViewModels, Version=1.0.0.0, Culture=neutral, Publi" +
                    "cKeyToken=null", "ValmeNia.ModelVirtualCasting.WPF.ViewModels.Proxy.IModelsManager");
        }

        public IModelsManager_Impl(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                base(a) {
        }
        
        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Wraps any object whose members can be found through the interface type held in
        /// m_privateType.
        /// </summary>
        public static IModelsManager_Impl AttachShadow(object a) {
            return new IModelsManager_Impl(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetAllModels@1")]
        public virtual GetAllModelsResponse GetAllModels(GetAllModelsRequest request) {
            // The request's declared type picks the one-argument overload; the request itself,
            // null included, goes through unchanged and the response is cast back from object.
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(GetAllModelsRequest);
            b[0] = request;
            return ((GetAllModelsResponse)(m_privateObject.Invoke("GetAllModels", a, b)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetAllCandidates@1")]
        public virtual GetAllCandidatesResponse GetAllCandidates(GetAllCandidatesRequest request) {
            // Same forwarding shape as GetAllModels: one typed argument in, one cast result out.
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(GetAllCandidatesRequest);
            b[0] = request;
            return ((GetAllCandidatesResponse)(m_privateObject.Invoke("GetAllCandidates", a, b)));
        }
    }

    /// <summary>
    /// Shadows a channel type. Besides the two service operations, it forwards members whose names
    /// and signatures match System.ServiceModel's IClientChannel, IContextChannel and
    /// ICommunicationObject, plus Dispose, all with the same name-and-type lookup.
    /// </summary>
    public class IModelsManagerChannel_Impl : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow, IModelsManagerChannel_Accessor {
        
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static IModelsManagerChannel_Impl() {
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("ValmeNia.ModelVirtualCasting.WPF.ViewModels, Version=1.0.0.0, Culture=neutral, Publi" +
                    "cKeyToken=null", "ValmeNia.ModelVirtualCasting.WPF.ViewModels.Proxy.IModelsManagerChannel");
        }

        public IModelsManagerChannel_Impl(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                base(a) {
        }
        
        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        public static IModelsManagerChannel_Impl AttachShadow(object a) {
            return new IModelsManagerChannel_Impl(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }
        
        /// <summary>
        /// Used only for the state arguments of the Begin methods. If a test passes a shadow as
        /// state, its Target, the real wrapped object, is sent on instead of the shadow. Any other
        /// value, null included, goes on as is, because the as-cast yields null and the method then
        /// returns state itself.
        /// </summary>
        private static object Unwrap(object state) {
            Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow shadow = state as Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow;
            if ((shadow != null)) {
                return shadow.Target;
            }
            return state;
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetAllModels@1")]
        public virtual GetAllModelsResponse GetAllModels(GetAllModelsRequest request) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(GetAllModelsRequest);
            b[0] = request;
            return ((GetAllModelsResponse)(m_privateObject.Invoke("GetAllModels", a, b)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetAllCandidates@1")]
        public virtual GetAllCandidatesResponse GetAllCandidates(GetAllCandidatesRequest request) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(GetAllCandidatesRequest);
            b[0] = request;
            return ((GetAllCandidatesResponse)(m_privateObject.Invoke("GetAllCandidates", a, b)));
        }
        
        /// <summary>
        /// A bool round trip: the getter unboxes the object Invoke returns, and the setter boxes
        /// value into the argument array.
        /// </summary>
        public virtual bool AllowInitializationUI {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_AllowInitializationUI@0")]
            get {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                return ((bool)(m_privateObject.Invoke("get_AllowInitializationUI", a, b)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_AllowInitializationUI@1")]
            set {
                System.Type[] a = new System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(bool);
                b[0] = value;
                m_privateObject.Invoke("set_AllowInitializationUI", a, b);
            }
        }
        
        /// <summary>
        /// Only a getter is declared, so the property is read-only through this shadow.
        /// </summary>
        public virtual bool DidInteractiveInitialization {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_DidInteractiveInitialization@0")]
            get {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                return ((bool)(m_privateObject.Invoke("get_DidInteractiveInitialization", a, b)));
            }
        }
        
        /// <summary>
        /// Returns the target's Via address cast to System.Uri; a null result passes through
        /// unchanged.
        /// </summary>
        public virtual System.Uri Via {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Via@0")]
            get {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                return ((System.Uri)(m_privateObject.Invoke("get_Via", a, b)));
            }
        }
        
        /// <summary>
        /// Attaches the handler on the target's UnknownMessageReceived event; the generic
        /// EventHandler type in slot 0 must match the target's accessor parameter exactly.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("add_UnknownMessageReceived@1")]
        public virtual void add_UnknownMessageReceived(System.EventHandler<System.ServiceModel.UnknownMessageReceivedEventArgs> value) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(System.EventHandler<System.ServiceModel.UnknownMessageReceivedEventArgs>);
            b[0] = value;
            m_privateObject.Invoke("add_UnknownMessageReceived", a, b);
        }
        
        [System.Runtime.CompilerServices.SpecialName()]
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("remove_UnknownMessageReceived@1")]
        public virtual void remove_UnknownMessageReceived(System.EventHandler<System.ServiceModel.UnknownMessageReceivedEventArgs> value) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(System.EventHandler<System.ServiceModel.UnknownMessageReceivedEventArgs>);
            b[0] = value;
            m_privateObject.Invoke("remove_UnknownMessageReceived", a, b);
        }
        
        /// <summary>
        /// Empty arrays select the parameterless overload on the target.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DisplayInitializationUI@0")]
        public virtual void DisplayInitializationUI() {
            System.Type[] a = new System.Type[0];
            object[] b = new object[0];
            m_privateObject.Invoke("DisplayInitializationUI", a, b);
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("BeginDisplayInitializationUI@2")]
        public virtual System.IAsyncResult BeginDisplayInitializationUI(System.AsyncCallback callback, object state) {
            System.Type[] a = new System.Type[2];
            object[] b = new object[2];
            a[0] = typeof(System.AsyncCallback);
            a[1] = typeof(object);
            b[0] = callback;
            b[1] = Unwrap(state);
            return ((System.IAsyncResult)(m_privateObject.Invoke("BeginDisplayInitializationUI", a, b)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("EndDisplayInitializationUI@1")]
        public virtual void EndDisplayInitializationUI(System.IAsyncResult result) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(System.IAsyncResult);
            b[0] = result;
            m_privateObject.Invoke("EndDisplayInitializationUI", a, b);
        }
        
        /// <summary>
        /// Boolean get and set forwarded by name, in the same way as AllowInitializationUI.
        /// </summary>
        public virtual bool AllowOutputBatching {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_AllowOutputBatching@0")]
            get {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                return ((bool)(m_privateObject.Invoke("get_AllowOutputBatching", a, b)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_AllowOutputBatching@1")]
            set {
                System.Type[] a = new System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(bool);
                b[0] = value;
                m_privateObject.Invoke("set_AllowOutputBatching", a, b);
            }
        }
        
        /// <summary>
        /// Read-only; the target's session object is returned cast to IInputSession.
        /// </summary>
        public virtual System.ServiceModel.Channels.IInputSession InputSession {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_InputSession@0")]
            get {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                return ((System.ServiceModel.Channels.IInputSession)(m_privateObject.Invoke("get_InputSession", a, b)));
            }
        }
        
        /// <summary>
        /// Read-only address taken from the target and cast to EndpointAddress.
        /// </summary>
        public virtual System.ServiceModel.EndpointAddress LocalAddress {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_LocalAddress@0")]
            get {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                return ((System.ServiceModel.EndpointAddress)(m_privateObject.Invoke("get_LocalAddress", a, b)));
            }
        }
        
        /// <summary>
        /// The TimeSpan is boxed into the argument array on set and unboxed on get; slot 0 of the
        /// Type array names TimeSpan so the matching setter is found.
        /// </summary>
        public virtual System.TimeSpan OperationTimeout {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_OperationTimeout@0")]
            get {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                return ((System.TimeSpan)(m_privateObject.Invoke("get_OperationTimeout", a, b)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_OperationTimeout@1")]
            set {
                System.Type[] a = new System.Type[1];
                object[] b = new object[1];
                a[0] = typeof(System.TimeSpan);
                b[0] = value;
                m_privateObject.Invoke("set_OperationTimeout", a, b);
            }
        }
        
        /// <summary>
        /// Read-only; cast to IOutputSession, with null passed through.
        /// </summary>
        public virtual System.ServiceModel.Channels.IOutputSession OutputSession {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_OutputSession@0")]
            get {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                return ((System.ServiceModel.Channels.IOutputSession)(m_privateObject.Invoke("get_OutputSession", a, b)));
            }
        }
        
        /// <summary>
        /// Read-only; returns the remote endpoint address reported by the target.
        /// </summary>
        public virtual System.ServiceModel.EndpointAddress RemoteAddress {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_RemoteAddress@0")]
            get {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                return ((System.ServiceModel.EndpointAddress)(m_privateObject.Invoke("get_RemoteAddress", a, b)));
            }
        }
        
        /// <summary>
        /// Read-only string; a null session id stays null.
        /// </summary>
        public virtual string SessionId {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_SessionId@0")]
            get {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                return ((string)(m_privateObject.Invoke("get_SessionId", a, b)));
            }
        }
        
        /// <summary>
        /// Unboxes the enum value returned by the target into CommunicationState.
        /// </summary>
        public virtual System.ServiceModel.CommunicationState State {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_State@0")]
            get {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                return ((System.ServiceModel.CommunicationState)(m_privateObject.Invoke("get_State", a, b)));
            }
        }
        
        [System.Runtime.CompilerServices.SpecialName()]
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("add_Closed@1")]
        public virtual void add_Closed(System.EventHandler value) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(System.EventHandler);
            b[0] = value;
            m_privateObject.Invoke("add_Closed", a, b);
        }
        
        [System.Runtime.CompilerServices.SpecialName()]
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("remove_Closed@1")]
        public virtual void remove_Closed(System.EventHandler value) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(System.EventHandler);
            b[0] = value;
            m_privateObject.Invoke("remove_Closed", a, b);
        }
        
        [System.Runtime.CompilerServices.SpecialName()]
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("add_Closing@1")]
        public virtual void add_Closing(System.EventHandler value) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(System.EventHandler);
            b[0] = value;
            m_privateObject.Invoke("add_Closing", a, b);
        }
        
        [System.Runtime.CompilerServices.SpecialName()]
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("remove_Closing@1")]
        public virtual void remove_Closing(System.EventHandler value) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(System.EventHandler);
            b[0] = value;
            m_privateObject.Invoke("remove_Closing", a, b);
        }
        
        [System.Runtime.CompilerServices.SpecialName()]
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("add_Faulted@1")]
        public virtual void add_Faulted(System.EventHandler value) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(System.EventHandler);
            b[0] = value;
            m_privateObject.Invoke("add_Faulted", a, b);
        }
        
        [System.Runtime.CompilerServices.SpecialName()]
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("remove_Faulted@1")]
        public virtual void remove_Faulted(System.EventHandler value) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(System.EventHandler);
            b[0] = value;
            m_privateObject.Invoke("remove_Faulted", a, b);
        }
        
        [System.Runtime.CompilerServices.SpecialName()]
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("add_Opened@1")]
        public virtual void add_Opened(System.EventHandler value) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(System.EventHandler);
            b[0] = value;
            m_privateObject.Invoke("add_Opened", a, b);
        }
        
        [System.Runtime.CompilerServices.SpecialName()]
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("remove_Opened@1")]
        public virtual void remove_Opened(System.EventHandler value) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(System.EventHandler);
            b[0] = value;
            m_privateObject.Invoke("remove_Opened", a, b);
        }
        
        [System.Runtime.CompilerServices.SpecialName()]
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("add_Opening@1")]
        public virtual void add_Opening(System.EventHandler value) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(System.EventHandler);
            b[0] = value;
            m_privateObject.Invoke("add_Opening", a, b);
        }
        
        [System.Runtime.CompilerServices.SpecialName()]
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("remove_Opening@1")]
        public virtual void remove_Opening(System.EventHandler value) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(System.EventHandler);
            b[0] = value;
            m_privateObject.Invoke("remove_Opening", a, b);
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Abort@0")]
        public virtual void Abort() {
            System.Type[] a = new System.Type[0];
            object[] b = new object[0];
            m_privateObject.Invoke("Abort", a, b);
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Close@0")]
        public virtual void Close() {
            System.Type[] a = new System.Type[0];
            object[] b = new object[0];
            m_privateObject.Invoke("Close", a, b);
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Close@1")]
        public virtual void Close(System.TimeSpan timeout) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(System.TimeSpan);
            b[0] = timeout;
            m_privateObject.Invoke("Close", a, b);
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("BeginClose@2")]
        public virtual System.IAsyncResult BeginClose(System.AsyncCallback callback, object state) {
            System.Type[] a = new System.Type[2];
            object[] b = new object[2];
            a[0] = typeof(System.AsyncCallback);
            a[1] = typeof(object);
            b[0] = callback;
            b[1] = Unwrap(state);
            return ((System.IAsyncResult)(m_privateObject.Invoke("BeginClose", a, b)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("BeginClose@3")]
        public virtual System.IAsyncResult BeginClose(System.TimeSpan timeout, System.AsyncCallback callback, object state) {
            System.Type[] a = new System.Type[3];
            object[] b = new object[3];
            a[0] = typeof(System.TimeSpan);
            a[1] = typeof(System.AsyncCallback);
            a[2] = typeof(object);
            b[0] = timeout;
            b[1] = callback;
            b[2] = Unwrap(state);
            return ((System.IAsyncResult)(m_privateObject.Invoke("BeginClose", a, b)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("EndClose@1")]
        public virtual void EndClose(System.IAsyncResult result) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(System.IAsyncResult);
            b[0] = result;
            m_privateObject.Invoke("EndClose", a, b);
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Open@0")]
        public virtual void Open() {
            System.Type[] a = new System.Type[0];
            object[] b = new object[0];
            m_privateObject.Invoke("Open", a, b);
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Open@1")]
        public virtual void Open(System.TimeSpan timeout) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(System.TimeSpan);
            b[0] = timeout;
            m_privateObject.Invoke("Open", a, b);
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("BeginOpen@2")]
        public virtual System.IAsyncResult BeginOpen(System.AsyncCallback callback, object state) {
            System.Type[] a = new System.Type[2];
            object[] b = new object[2];
            a[0] = typeof(System.AsyncCallback);
            a[1] = typeof(object);
            b[0] = callback;
            b[1] = Unwrap(state);
            return ((System.IAsyncResult)(m_privateObject.Invoke("BeginOpen", a, b)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("BeginOpen@3")]
        public virtual System.IAsyncResult BeginOpen(System.TimeSpan timeout, System.AsyncCallback callback, object state) {
            System.Type[] a = new System.Type[3];
            object[] b = new object[3];
            a[0] = typeof(System.TimeSpan);
            a[1] = typeof(System.AsyncCallback);
            a[2] = typeof(object);
            b[0] = timeout;
            b[1] = callback;
            b[2] = Unwrap(state);
            return ((System.IAsyncResult)(m_privateObject.Invoke("BeginOpen", a, b)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("EndOpen@1")]
        public virtual void EndOpen(System.IAsyncResult result) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(System.IAsyncResult);
            b[0] = result;
            m_privateObject.Invoke("EndOpen", a, b);
        }
        
        /// <summary>
        /// Read-only; returns the target's extension collection cast to the generic
        /// IExtensionCollection over IContextChannel.
        /// </summary>
        public virtual System.ServiceModel.IExtensionCollection<System.ServiceModel.IContextChannel> Extensions {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Extensions@0")]
            get {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                return ((System.ServiceModel.IExtensionCollection<System.ServiceModel.IContextChannel>)(m_privateObject.Invoke("get_Extensions", a, b)));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Dispose@0")]
        public virtual void Dispose() {
            System.Type[] a = new System.Type[0];
            object[] b = new object[0];
            m_privateObject.Invoke("Dispose", a, b);
        }
    }
    
    /// <summary>
    /// Shadows the client class itself. It implements the same IModelsManager_Accessor as
    /// IModelsManager_Impl, but its methods are not virtual, so test subclasses cannot override
    /// them.
    /// </summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ValmeNia.ModelVirtualCasting.WPF.ViewModels.Proxy.ModelsManagerClient")]
    public class ModelsManagerClient_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow, IModelsManager_Accessor {
        
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static ModelsManagerClient_Accessor() {
            // The type name here is the concrete client class, so lookups run against that class
            // and not the interface.
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("ValmeNia.ModelVirtualCasting.WPF.ViewModels, Version=1.0.0.0, Culture=neutral, Publi" +
                    "cKeyToken=null", "ValmeNia.ModelVirtualCasting.WPF.ViewModels.Proxy.ModelsManagerClient");
        }

        public ModelsManagerClient_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                base(a) {
        }
        
        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        public static ModelsManagerClient_Accessor AttachShadow(object a) {
            return new ModelsManagerClient_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetAllModels@1")]
        public GetAllModelsResponse GetAllModels(GetAllModelsRequest request) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(GetAllModelsRequest);
            b[0] = request;
            return ((GetAllModelsResponse)(m_privateObject.Invoke("GetAllModels", a, b)));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GetAllCandidates@1")]
        public GetAllCandidatesResponse GetAllCandidates(GetAllCandidatesRequest request) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(GetAllCandidatesRequest);
            b[0] = request;
            return ((GetAllCandidatesResponse)(m_privateObject.Invoke("GetAllCandidates", a, b)));
        }
    }
}
