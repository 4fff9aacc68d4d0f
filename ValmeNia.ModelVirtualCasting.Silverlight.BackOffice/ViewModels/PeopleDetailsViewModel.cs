/*
 * Backs a details view for one People entity: assigning Item, directly or through the second
 * constructor, starts an asynchronous load of that person's Multimedia records through
 * DataManager, keyed by Item.ID. Progress and outcome are reported through Processing, which both
 * notifies bindings and broadcasts the tuple on the default Messenger. UpdateCommand hands saving
 * to DataManager.UpdatePeople.
 */
using ValmeNia.ModelVirtualCasting.Silverlight.Data;
using ValmeNia.ModelVirtualCasting.Web.RiaServices;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;

namespace ValmeNia.ModelVirtualCasting.Silverlight.BackOffice.ViewModels
{
    public class PeopleDetailsViewModel : ViewModelBase
    {
        private DataManager _data;
        /// <summary>
        /// The first value is the busy flag; the second is the status or error text.
        /// </summary>
        private Tuple<bool, string> _processing;
        public RelayCommand<People> UpdateCommand { get; private set; }
        private People _item = new People();
        private ObservableCollection<Multimedia> _multimedias=new ObservableCollection<Multimedia>();

        public PeopleDetailsViewModel()
        {
            if (DesignerProperties.IsInDesignTool)
            {
            }
            else
            {
                _data = new DataManager();
            }
            UpdateCommand = new RelayCommand<People>(Update);
        }
        public PeopleDetailsViewModel(People item): this()
        {
            // Chained to this() so that _data exists before the Item setter starts the load.
            this.Item = item;
        }

        public void LoadMultimediaOfPeople()
        {
            Processing = Tuple.Create(true, "caricamento in corso");
            _data.LoadMultimediaOfPeople(delegate(LoadOperation<Multimedia> result)
            {
                if (result.Error != null)
                {
                    // The load has ended, so receivers get the error text with the busy flag
                    // cleared.
                    Processing = Tuple.Create(false, result.Error.Message);
                }
                else
                {
                    Processing = Tuple.Create(false, "elaborazione completata");
                    // Replaces the whole collection instead of filling it, so the Multimedias
                    // setter raises the change that rebinds the view.
                    Multimedias = new ObservableCollection<Multimedia>(result.Entities);
                }

            }, Item.ID);

        }
        public Tuple<bool, string> Processing
        {
            get { return _processing; }
            set
            {
                _processing = value;
                RaisePropertyChanged("Processing");
                // Sent to any receiver registered for Tuple<bool, string>, so listeners outside
                // this view's bindings also see the state.
                Messenger.Default.Send(value);
            }
        }
        public People Item
        {
            get { return _item; }
            set
            {
                _item = value;
                RaisePropertyChanged("Item");
                // Every assignment starts a fresh load, even when the same person is assigned
                // again.
                LoadMultimediaOfPeople();
            }
        }
        public ObservableCollection<Multimedia> Multimedias
        {
            get
            {
                return this._multimedias;
            }
            set
            {
                this._multimedias = value;
                this.RaisePropertyChanged("Multimedias");
            }
        }
        public void Update(object parameter)
        {
            // The command parameter is not used, and the call passes no argument.
            _data.UpdatePeople();
        }
    }
}
