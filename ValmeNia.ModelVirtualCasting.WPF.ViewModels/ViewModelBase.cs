/*
 * Serves as the base for view models: a Component implementing INotifyPropertyChanged through an
 * explicit event. The typed OnPropertyChanged also broadcasts a PropertyChangedMessage through a
 * Messenger, and every notification passes a debug-only property-name check.
 */
namespace ValmeNia.ModelVirtualCasting.WPF.ViewModels
{
    using ValmeNia.ModelVirtualCasting.WPF.Common.Messaging;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using ValmeNia.ModelVirtualCasting.WPF.Common;

    public abstract class ViewModelBase : Component, INotifyPropertyChanged
    {
        Messenger _messenger;

        private PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// Uses the shared Messenger.Default unless a derived class supplies its own.
        /// </summary>
        public ViewModelBase()
            : this(Messenger.Default)
        {
        }

        public ViewModelBase(Messenger messenger)
        {
            Messenger = messenger;
        }

        protected Messenger Messenger
        {
            get { return _messenger; }
            private set { _messenger = value; }
        }

        /// <summary>
        /// Explicit, so handlers subscribe only through the INotifyPropertyChanged interface, as
        /// WPF binding does.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                _propertyChanged = (PropertyChangedEventHandler) Delegate.Combine(_propertyChanged, value);
            }

            remove
            {
                _propertyChanged = (PropertyChangedEventHandler) Delegate.Remove(_propertyChanged, value);
            }
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Example: OnPropertyChanged("IsRecording", false, true) raises PropertyChanged for
        /// IsRecording, then sends a PropertyChangedMessage&lt;bool&gt; with old false and new
        /// true.
        /// </summary>
        protected virtual void OnPropertyChanged<T>(string propertyName, T oldValue, T newValue)
        {
            OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            Messenger.Send(new PropertyChangedMessage<T>(oldValue, newValue, propertyName));
        }

        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            VerifyPropertyName(e.PropertyName);
            if (_propertyChanged != null)
                _propertyChanged(this, e);
        }

        /// <summary>
        /// Calls are removed from builds without DEBUG; in debug builds a name missing from the
        /// object's TypeDescriptor properties triggers Debug.Fail.
        /// </summary>
        [DebuggerStepThrough]
        [Conditional("DEBUG")]
        protected void VerifyPropertyName(string propertyName)
        {
            if (TypeDescriptor.GetProperties(this)[propertyName] == null)
                Debug.Fail("Invalid property name: " + propertyName);
        }
    }
}
