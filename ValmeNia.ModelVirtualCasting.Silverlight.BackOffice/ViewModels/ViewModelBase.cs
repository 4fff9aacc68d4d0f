/*
 * Base view model that raises PropertyChanged for bindings; subclasses pass the property name
 * after storing a new value.
 */
namespace ValmeNia.ModelVirtualCasting.Silverlight.BackOffice.ViewModels
{
    using System.ComponentModel;

    public abstract class ViewModelBase : INotifyPropertyChanged
    {
        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void RaisePropertyChanged(string propertyName)
        {
            // The local copy guards against a handler unsubscribing between the null check and the
            // call.
            var handler = PropertyChanged;

            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
