/*
 * Carries the Model collection from a finished load to event handlers; the constructor sets it
 * once and the private setter keeps handlers from replacing it.
 */
using ValmeNia.ModelVirtualCasting.Silverlight.ModelVirtualCastingServices;
using System;
using System.Collections.ObjectModel;

namespace ValmeNia.ModelVirtualCasting.Silverlight.Models
{
    public class AllModelsLoadedEventArgs : EventArgs
    {
        private ObservableCollection<Model> _result;
        public ObservableCollection<Model> Result
        {
            get { return _result; }
            private set { _result = value; }
        }
        public AllModelsLoadedEventArgs(ObservableCollection<Model> result)
        {
            this.Result = result;
        }
    }
}
