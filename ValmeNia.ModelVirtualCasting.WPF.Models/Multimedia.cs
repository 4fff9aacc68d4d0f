/*
 * Provides a base for media items that report property changes, plus a movie item that holds a
 * video address. Every OnPropertyChanged overload ends in the one taking event args, which checks
 * the name in debug builds and then invokes the privately stored handlers.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace ValmeNia.ModelVirtualCasting.WPF.Models
{
    public abstract class Multimedia : INotifyPropertyChanged
    {
        public string FileName { get; set; }

        #region INotifyPropertyChanged Members

        private PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// Listeners attach through the INotifyPropertyChanged interface, while subclasses raise
        /// changes through OnPropertyChanged.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// The old and new values are accepted, but only the property name reaches listeners.
        /// </summary>
        protected virtual void OnPropertyChanged<T>(string propertyName, T oldValue, T newValue)
        {
            this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }

        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            this.VerifyPropertyName(e.PropertyName);

            if (_propertyChanged != null)
                _propertyChanged(this, e);
        }

        /// <summary>
        /// The Conditional attribute drops calls to this method from non-DEBUG builds, so an
        /// unknown name fails only while debugging.
        /// </summary>
        [Conditional("DEBUG"), DebuggerStepThrough]
        protected void VerifyPropertyName(string propertyName)
        {
            // Verify that the property name matches a real,  
            // public, instance property on this object.
            if (TypeDescriptor.GetProperties(this)[propertyName] == null)
            {
                string msg = "Invalid property name: " + propertyName;
                Debug.Fail(msg);
            }
        }

        #endregion
    }

    public class MultimediaMovie : Multimedia
    {
        public MultimediaMovie(Uri uri)
        {
            this.VideoUri = uri;
        }

        public Uri VideoUri { get; set; }
    }

    public class DesignMultimediaMovie : MultimediaMovie
    {
        /// <summary>
        /// Passing null lets the movie be built without a video, leaving VideoUri null.
        /// </summary>
        public DesignMultimediaMovie()
            : base(null)
        { }
    }
}
