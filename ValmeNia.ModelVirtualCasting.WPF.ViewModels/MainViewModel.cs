/*
 * Drives the main window. It keeps candidates and models in two range-capable collections, and
 * each has a default collection view that the search text filters. The constructor wires the
 * commands, hooks the models view, and starts LoadModels, which fetches models from the service
 * and posts their addition back through the AsyncOperation. The first change to the models view
 * then selects a current model if there is none. Candidates arrive later through the startup
 * dialog of NewCandidatesViewModel, and its callback adds them and moves any that are no longer
 * candidates into Models.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using ValmeNia.ModelVirtualCasting.WPF.Common;
using ValmeNia.ModelVirtualCasting.WPF.Common.Messaging;
using ValmeNia.ModelVirtualCasting.WPF.Models;
using ValmeNia.ModelVirtualCasting.WPF.ViewModels.Command;
using ValmeNia.ModelVirtualCasting.WPF.ViewModels.Proxy;

namespace ValmeNia.ModelVirtualCasting.WPF.ViewModels
{
    /// <summary>
    /// The main window's view model: the candidates and models, their search filters, the current
    /// model and the commands on it.
    /// </summary>
    public class MainViewModel : AsyncViewModel
    {
        /// <summary>
        /// Used both for the startup dialog and by LoadModels, which turns service models into
        /// ModelViewModel objects through GetModel.
        /// </summary>
        private NewCandidatesViewModel newCandidatesViewModel;
        private ObservableCollectionEx<ModelViewModel> _candidates;
        private ObservableCollectionEx<ModelViewModel> _models;
        private string _modelSearch;
        private string _candiateSearch;
        private ModelViewModel _currentModel;

        public MainViewModel()
        {
            newCandidatesViewModel = new NewCandidatesViewModel();
            CloseCommand = new RelayCommand(Close);
            RecordMovieCommand = new RelayCommand(RecordMovie, CanRecordMovie);
            OpenCurrentMultimediaCommand = new RelayCommand(OpenCurrentMultimedia, CanOpenCurrentMultimedia);
            ModelsView.CollectionChanged += ModelsView_CollectionChanged;
            ExecuteOperationAsync(LoadModels);
        }

        public string Title
        {
            get { return "Model Virtual Casting"; }
        }

        /// <summary>
        /// The collection is created on first access and that same instance is returned afterwards,
        /// so CandidatesView always wraps the same list.
        /// </summary>
        public ObservableCollectionEx<ModelViewModel> Candidates
        {
            get { return _candidates ?? (_candidates = new ObservableCollectionEx<ModelViewModel>()); }
        }

        public ObservableCollectionEx<ModelViewModel> Models
        {
            get { return _models ?? (_models = new ObservableCollectionEx<ModelViewModel>()); }
        }

        public ICollectionView CandidatesView
        {
            get { return CollectionViewSource.GetDefaultView(Candidates); }
        }

        /// <summary>
        /// GetDefaultView returns the same view for the same collection each time, so a Filter set
        /// through this property stays in place for later reads and for the bound list.
        /// </summary>
        public ICollectionView ModelsView
        {
            get { return CollectionViewSource.GetDefaultView(Models); }
        }

        /// <summary>
        /// Shows only the models whose name holds this text.
        /// </summary>
        public string ModelSearch
        {
            get { return _modelSearch; }
            set
            {
                _modelSearch = value;
                // An empty or null search gives a null filter, which shows every model again.
                ModelsView.Filter = GetFilterForModel(value);
                OnPropertyChanged("ModelSearch");
            }
        }

        /// <summary>
        /// Shows only the candidates whose name holds this text.
        /// </summary>
        public string CandidateSearch
        {
            get { return _candiateSearch; }
            set
            {
                _candiateSearch = value;
                CandidatesView.Filter = GetFilterForModel(value);
                OnPropertyChanged("CandidateSearch");
            }
        }

        /// <summary>
        /// The model or candidate shown; a change is also sent as a PropertyChangedMessage.
        /// </summary>
        public ModelViewModel CurrentModel
        {
            get { return _currentModel; }
            set
            {
                ModelViewModel oldValue = _currentModel;
                _currentModel = value;
                OnPropertyChanged("CurrentModel", oldValue, value);
            }
        }

        public ICommand CloseCommand { get; set; }
        public ICommand RecordMovieCommand { get; set; }
        public ICommand OpenCurrentMultimediaCommand { get; set; }

        /// <summary>
        /// Loads the new candidates and asks the user, in a dialog, for the one to start with.
        /// </summary>
        public void SelectStartupCandidate()
        {
            newCandidatesViewModel.LoadAsync();
            // The dialog is requested straight after LoadAsync is called; its outcome arrives in
            // SelectStartupCandidateCallback.
            Messenger.Send(new ShowDialogMessage(newCandidatesViewModel, SelectStartupCandidateCallback));
        }

        private void SelectStartupCandidateCallback(bool? result)
        {
            // The new candidates are added whatever the dialog result is; only a result of true
            // also makes the candidate selected in the dialog the current model.
            Candidates.AddRange(newCandidatesViewModel.Candidates);
            if (result == true)
                CurrentModel = newCandidatesViewModel.CandidatesView.CurrentItem as ModelViewModel;
            HandlePromotions();
        }

        /// <summary>
        /// The candidates that are no longer candidates become models.
        /// </summary>
        private void HandlePromotions()
        {
            // ToList takes a snapshot first, because removing from Candidates while the Where
            // query enumerates it would throw. Each move raises its own Remove and Add
            // notifications.
            foreach (ModelViewModel promoted in Candidates.Where(c => !c.IsCandidate).ToList())
            {
                Candidates.Remove(promoted);
                Models.Add(promoted);
            }
        }

        private void ModelsView_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // The IsEmpty check keeps First from throwing. First follows the view's order and
            // filter, so if a search hides every model, nothing is selected.
            if (CurrentModel == null && !ModelsView.IsEmpty)
                CurrentModel = ModelsView.Cast<ModelViewModel>().First();
        }

        /// <summary>
        /// Runs the service call inside the operation started by the constructor, then hands the
        /// result to operation.Post so that Models changes through the AsyncOperation's context and
        /// not on the calling thread.
        /// </summary>
        private void LoadModels(AsyncOperation operation)
        {
            var proxy = new ModelsManagerClient();
            var response = proxy.GetAllModels(new GetAllModelsRequest());
            operation.Post(
                delegate
                {
                    Models.AddRange(response.Models.Select(m =>
                    {
                        ModelViewModel model = newCandidatesViewModel.GetModel(m);
                        // Loaded models are marked as not candidates. A candidate reaches Models
                        // only through HandlePromotions, once its own IsCandidate is false.
                        model.IsCandidate = false;
                        return model;
                    }));
                }, null);
        }

        private Predicate<object> GetFilterForModel(string value)
        {
            if (string.IsNullOrEmpty(value))
                return null;
            // A case-insensitive substring test on FullName under the current culture. For
            // example, the search "ann" keeps "Joanna Rossi" and hides "Maria Bianchi". The value
            // is captured by the lambda.
            return item => ((ModelViewModel)item).FullName.IndexOf(value, StringComparison.CurrentCultureIgnoreCase) >= 0;
        }

        private void Close()
        {
            Application.Current.Shutdown();
        }

        private bool CanRecordMovie()
        {
            return CurrentModel != null;
        }

        /// <summary>
        /// Records a movie in a dialog; the recorded movie joins the current model's media.
        /// </summary>
        private void RecordMovie()
        {
            // The model is captured before the dialog opens, so the recording joins the model that
            // was current at that moment even if CurrentModel changes while the dialog is open.
            var model = CurrentModel;
            var record = new RecordViewModel();
            Messenger.Send(new ShowDialogMessage(record, result =>
            {
                // Multimedia is null when nothing was recorded. The RecordViewModel is disposed
                // after every dialog, whatever its result.
                if (record.Multimedia != null)
                    model.Multimedia.Add(record.Multimedia);
                record.Dispose();
            }));
        }

        private bool CanOpenCurrentMultimedia()
        {
            return CurrentModel != null && CurrentModel.MultimediaView.CurrentItem != null;
        }

        /// <summary>
        /// Opens the current model's selected image in the editor, or its movie in the player.
        /// </summary>
        private void OpenCurrentMultimedia()
        {
            // This relies on CanOpenCurrentMultimedia having returned true. Any selected item that
            // is not a MultimediaImage opens the movie player, which is not given the item.
            var image = CurrentModel.MultimediaView.CurrentItem as MultimediaImage;
            if (image != null)
                Messenger.Send(new ShowDialogMessage(new ImageEditorViewModel(image), null));
            else
                Messenger.Send(new ShowDialogMessage(new MoviePlayerViewModel(), null));
        }
    }
}
