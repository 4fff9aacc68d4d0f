/*
 * Loads all models from a service asynchronously and shows a progress indicator during the call.
 * The result is exposed both as an array and as a filterable collection view. The search command
 * narrows that view by a case-insensitive substring match on first or last name. Selecting a model
 * sends a navigation message to the details page, and load errors are sent as notification
 * messages, both through the default messenger. Search has an effect only after a successful load,
 * because the view is created then.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using ValmeNia.ModelVirtualCasting.WP7.Services.ModelsManager;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System.Windows.Data;
using GalaSoft.MvvmLight.Messaging;
using ValmeNia.ModelVirtualCasting.WP7.ViewModels.Messages;

namespace ValmeNia.ModelVirtualCasting.WP7.ViewModels
{
    public class MainPageViewModel : ViewModelBase
    {
        private ModelsManagerClient client;
        private Model[] models;
        private ICollectionView modelsView;
        private string searchText;
        private Visibility searchInProgessVisibility;
        private Model selectedModel;

        /// <summary>
        /// Passing Messenger.Default makes MessengerInstance the shared messenger, so recipients
        /// registered there get the navigation and notification messages.
        /// </summary>
        public MainPageViewModel()
            : base(Messenger.Default)
        {
            SearchCommand = new RelayCommand(Search, CanSearch);
        }

        /// <summary>
        /// Each call creates a new client and shows the indicator; the completion handler hides it
        /// again whether the call succeeds, fails or is cancelled.
        /// </summary>
        public void LoadAsync()
        {
            SearchInProgessVisibility = Visibility.Visible;
            client = new ModelsManagerClient();
            client.GetAllModelsCompleted += client_GetAllModelsCompleted;
            client.GetAllModelsAsync(new GetAllModelsRequest());
        }

        /// <summary>
        /// Only drops this view model's reference; the completion handler works from its sender, so
        /// it does not depend on this field.
        /// </summary>
        public void Abort()
        {
            if (client != null)
                client.Abort();
            client = null;
        }

        public Model[] Models
        {
            get
            {
                return models;
            }
            private set
            {
                if (models != value)
                {
                    models = value;
                    RaisePropertyChanged("Models");
                }
            }
        }

        public ICollectionView ModelsView
        {
            get
            {
                return modelsView;
            }
            private set
            {
                if (modelsView != value)
                {
                    modelsView = value;
                    RaisePropertyChanged("ModelsView");
                }
            }
        }

        public string SearchText
        {
            get
            {
                return searchText;
            }
            set
            {
                if (searchText != value)
                {
                    searchText = value;
                    RaisePropertyChanged("SearchText");
                    SearchCommand.RaiseCanExecuteChanged();
                }
            }
        }

        public Visibility SearchInProgessVisibility
        {
            get
            {
                return searchInProgessVisibility;
            }
            set
            {
                if (value != searchInProgessVisibility)
                {
                    searchInProgessVisibility = value;
                    RaisePropertyChanged("SearchInProgessVisibility");
                }
            }
        }


        public RelayCommand SearchCommand { get; private set; }

        public Model SelectedModel
        {
            get
            {
                return selectedModel;
            }
            set
            {
                if (selectedModel != value)
                {
                    selectedModel = value;
                    RaisePropertyChanged("SelectedModel");
                    // Clearing the selection to null sends nothing; a selected model navigates
                    // with its first multimedia entry's file name as the fn query parameter.
                    if (value != null)
                        MessengerInstance.Send<NavigationMessage>(new NavigationMessage(new Uri("/DetailsPage.xaml?fn=" + value.Multimedia[0].FileName, UriKind.Relative)));
                }
            }
        }

        

        /// <summary>
        /// Does nothing until a load has produced ModelsView. For example, with SearchText "an", a
        /// model named Anna or Jordan stays visible; an empty or null text removes the filter and
        /// shows every model.
        /// </summary>
        private void Search()
        {
            if (ModelsView != null)
                if (!String.IsNullOrEmpty(SearchText))
                    ModelsView.Filter = m =>
                        ((Model)m).FirstName.IndexOf(SearchText, StringComparison.CurrentCultureIgnoreCase) >= 0
                     || ((Model)m).LastName.IndexOf(SearchText, StringComparison.CurrentCultureIgnoreCase) >= 0;
                else
                    ModelsView.Filter = null;
        }

        private Boolean CanSearch()
        {
            return true;
        }

        void client_GetAllModelsCompleted(object sender, GetAllModelsCompletedEventArgs e)
        {
            // Each load's client is done once it answers.
            ((ModelsManagerClient)sender).GetAllModelsCompleted -= client_GetAllModelsCompleted;
            ((ModelsManagerClient)sender).CloseAsync();
            // The indicator is hidden before the cancellation and error checks, so it is hidden on
            // every path out of this handler.
            SearchInProgessVisibility = Visibility.Collapsed;
            if (e.Cancelled)
                return;
            if (e.Error != null)
                HandleError(e.Error);
            else
            {
                // The view is rebuilt over the new array, so a later load drops any filter set on
                // the previous view until Search runs again.
                Models = e.Result.Models.ToArray();
                var view = new CollectionViewSource();
                view.Source = Models;
                ModelsView = view.View;
            }
        }

        /// <summary>
        /// Only the exception's message text is forwarded; the exception itself is not rethrown.
        /// </summary>
        private void HandleError(Exception ex)
        {
            MessengerInstance.Send<NotificationMessage>(new NotificationMessage(ex.Message));
        }

    }
}
