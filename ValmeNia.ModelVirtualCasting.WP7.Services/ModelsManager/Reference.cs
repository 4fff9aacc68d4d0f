namespace ValmeNia.ModelVirtualCasting.WP7.Services.ModelsManager {
    using System.Runtime.Serialization;
    using System;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAllModelsRequest", Namespace="http://schemas.valmenia.example/ModelVirtualCasting/Services/GetAllModelsRequest")]
    public partial class GetAllModelsRequest : object, System.ComponentModel.INotifyPropertyChanged {

        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler inverse;
                System.ComponentModel.PropertyChangedEventHandler current = this.PropertyChangedEvent;
                do {
                    inverse = current;
                    System.ComponentModel.PropertyChangedEventHandler combined = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(inverse, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, combined, inverse);
                }
                while ((object)current != (object)inverse);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler inverse;
                System.ComponentModel.PropertyChangedEventHandler current = this.PropertyChangedEvent;
                do {
                    inverse = current;
                    System.ComponentModel.PropertyChangedEventHandler removed = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(inverse, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, removed, inverse);
                }
                while ((object)current != (object)inverse);
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAllModelsResponse", Namespace="http://schemas.valmenia.example/ModelVirtualCasting/Services/GetAllModelsRespons" +
        "e")]
    public partial class GetAllModelsResponse : object, System.ComponentModel.INotifyPropertyChanged {

        private System.Collections.ObjectModel.ObservableCollection<ValmeNia.ModelVirtualCasting.WP7.Services.ModelsManager.Model> ModelsField;

        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Collections.ObjectModel.ObservableCollection<ValmeNia.ModelVirtualCasting.WP7.Services.ModelsManager.Model> Models {
            get {
                return this.ModelsField;
            }
            set {
                if ((object.ReferenceEquals(this.ModelsField, value) != true)) {
                    this.ModelsField = value;
                    this.RaisePropertyChanged("Models");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler inverse;
                System.ComponentModel.PropertyChangedEventHandler current = this.PropertyChangedEvent;
                do {
                    inverse = current;
                    System.ComponentModel.PropertyChangedEventHandler combined = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(inverse, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, combined, inverse);
                }
                while ((object)current != (object)inverse);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler inverse;
                System.ComponentModel.PropertyChangedEventHandler current = this.PropertyChangedEvent;
                do {
                    inverse = current;
                    System.ComponentModel.PropertyChangedEventHandler removed = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(inverse, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, removed, inverse);
                }
                while ((object)current != (object)inverse);
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Model", Namespace="http://schemas.valmenia.example/ModelVirtualCasting/Services/Model")]
    public partial class Model : object, System.ComponentModel.INotifyPropertyChanged {

        private string EyeColorField;

        private string FirstNameField;

        private string HairColorField;

        private int IDField;

        private string LastNameField;

        private System.Collections.ObjectModel.ObservableCollection<ValmeNia.ModelVirtualCasting.WP7.Services.ModelsManager.Multimedia> MultimediaField;

        private string ResidenceCityField;

        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string EyeColor {
            get {
                return this.EyeColorField;
            }
            set {
                if ((object.ReferenceEquals(this.EyeColorField, value) != true)) {
                    this.EyeColorField = value;
                    this.RaisePropertyChanged("EyeColor");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string FirstName {
            get {
                return this.FirstNameField;
            }
            set {
                if ((object.ReferenceEquals(this.FirstNameField, value) != true)) {
                    this.FirstNameField = value;
                    this.RaisePropertyChanged("FirstName");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string HairColor {
            get {
                return this.HairColorField;
            }
            set {
                if ((object.ReferenceEquals(this.HairColorField, value) != true)) {
                    this.HairColorField = value;
                    this.RaisePropertyChanged("HairColor");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string LastName {
            get {
                return this.LastNameField;
            }
            set {
                if ((object.ReferenceEquals(this.LastNameField, value) != true)) {
                    this.LastNameField = value;
                    this.RaisePropertyChanged("LastName");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<ValmeNia.ModelVirtualCasting.WP7.Services.ModelsManager.Multimedia> Multimedia {
            get {
                return this.MultimediaField;
            }
            set {
                if ((object.ReferenceEquals(this.MultimediaField, value) != true)) {
                    this.MultimediaField = value;
                    this.RaisePropertyChanged("Multimedia");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ResidenceCity {
            get {
                return this.ResidenceCityField;
            }
            set {
                if ((object.ReferenceEquals(this.ResidenceCityField, value) != true)) {
                    this.ResidenceCityField = value;
                    this.RaisePropertyChanged("ResidenceCity");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler inverse;
                System.ComponentModel.PropertyChangedEventHandler current = this.PropertyChangedEvent;
                do {
                    inverse = current;
                    System.ComponentModel.PropertyChangedEventHandler combined = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(inverse, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, combined, inverse);
                }
                while ((object)current != (object)inverse);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler inverse;
                System.ComponentModel.PropertyChangedEventHandler current = this.PropertyChangedEvent;
                do {
                    inverse = current;
                    System.ComponentModel.PropertyChangedEventHandler removed = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(inverse, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, removed, inverse);
                }
                while ((object)current != (object)inverse);
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Multimedia", Namespace="http://schemas.valmenia.example/ModelVirtualCasting/Services/Multimedia")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ValmeNia.ModelVirtualCasting.WP7.Services.ModelsManager.Image))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ValmeNia.ModelVirtualCasting.WP7.Services.ModelsManager.Video))]
    public partial class Multimedia : object, System.ComponentModel.INotifyPropertyChanged {

        private string FileNameField;

        private int IDField;

        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string FileName {
            get {
                return this.FileNameField;
            }
            set {
                if ((object.ReferenceEquals(this.FileNameField, value) != true)) {
                    this.FileNameField = value;
                    this.RaisePropertyChanged("FileName");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler inverse;
                System.ComponentModel.PropertyChangedEventHandler current = this.PropertyChangedEvent;
                do {
                    inverse = current;
                    System.ComponentModel.PropertyChangedEventHandler combined = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(inverse, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, combined, inverse);
                }
                while ((object)current != (object)inverse);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler inverse;
                System.ComponentModel.PropertyChangedEventHandler current = this.PropertyChangedEvent;
                do {
                    inverse = current;
                    System.ComponentModel.PropertyChangedEventHandler removed = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(inverse, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, removed, inverse);
                }
                while ((object)current != (object)inverse);
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Video", Namespace="http://schemas.valmenia.example/ModelVirtualCasting/Services/Video")]
    public partial class Video : ValmeNia.ModelVirtualCasting.WP7.Services.ModelsManager.Multimedia {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Image", Namespace="http://schemas.valmenia.example/ModelVirtualCasting/Services/Image")]
    public partial class Image : ValmeNia.ModelVirtualCasting.WP7.Services.ModelsManager.Multimedia {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAllCandidatesRequest", Namespace="http://schemas.valmenia.example/ModelVirtualCasting/Services/GetAllCandidatesReque" +
        "st")]
    public partial class GetAllCandidatesRequest : object, System.ComponentModel.INotifyPropertyChanged {

        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler inverse;
                System.ComponentModel.PropertyChangedEventHandler current = this.PropertyChangedEvent;
                do {
                    inverse = current;
                    System.ComponentModel.PropertyChangedEventHandler combined = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(inverse, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, combined, inverse);
                }
                while ((object)current != (object)inverse);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler inverse;
                System.ComponentModel.PropertyChangedEventHandler current = this.PropertyChangedEvent;
                do {
                    inverse = current;
                    System.ComponentModel.PropertyChangedEventHandler removed = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(inverse, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, removed, inverse);
                }
                while ((object)current != (object)inverse);
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAllCandidatesResponse", Namespace="http://schemas.valmenia.example/ModelVirtualCasting/Services/GetAllCandidatesResp" +
        "onse")]
    public partial class GetAllCandidatesResponse : object, System.ComponentModel.INotifyPropertyChanged {

        private System.Collections.ObjectModel.ObservableCollection<ValmeNia.ModelVirtualCasting.WP7.Services.ModelsManager.Model> ModelsField;

        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Collections.ObjectModel.ObservableCollection<ValmeNia.ModelVirtualCasting.WP7.Services.ModelsManager.Model> Models {
            get {
                return this.ModelsField;
            }
            set {
                if ((object.ReferenceEquals(this.ModelsField, value) != true)) {
                    this.ModelsField = value;
                    this.RaisePropertyChanged("Models");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler inverse;
                System.ComponentModel.PropertyChangedEventHandler current = this.PropertyChangedEvent;
                do {
                    inverse = current;
                    System.ComponentModel.PropertyChangedEventHandler combined = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(inverse, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, combined, inverse);
                }
                while ((object)current != (object)inverse);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler inverse;
                System.ComponentModel.PropertyChangedEventHandler current = this.PropertyChangedEvent;
                do {
                    inverse = current;
                    System.ComponentModel.PropertyChangedEventHandler removed = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(inverse, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, removed, inverse);
                }
                while ((object)current != (object)inverse);
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
