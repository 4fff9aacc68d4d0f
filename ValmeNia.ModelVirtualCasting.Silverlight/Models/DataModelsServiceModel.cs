using System;
using System.Collections.ObjectModel;
using System.ServiceModel;
using System.Windows;
using ValmeNia.ModelVirtualCasting.Silverlight.Helpers;
using ValmeNia.ModelVirtualCasting.Silverlight.ModelVirtualCastingServices;
using SilverlightFX.Services;

namespace ValmeNia.ModelVirtualCasting.Silverlight.Models
{
    /// <summary>
    /// Loads the model list from the remote service. The outcome arrives later as either
    /// AllModelsLoadCompleted or DataLoadingError.
    /// </summary>
    public class DataModelsServiceModel : IDataModelsModel
    {
        private ModelsManagerClient modelsClient;

        public DataModelsServiceModel()
        {
            modelsClient = new ModelsManagerClient();
            // The handler is attached here, and to each client that replaces a used one. Every
            // GetAllModelsAsync call reports back through it.
            modelsClient.GetAllModelsCompleted += modelsClient_GetAllModelsCompleted;
        }

        public event EventHandler<AllModelsLoadedEventArgs> AllModelsLoadCompleted;

        public void GetAllModels()
        {
            // A client closed by an earlier load, or faulted by a failed one, is replaced, so a
            // refresh can call again.
            if (modelsClient.State == CommunicationState.Closed || modelsClient.State == CommunicationState.Faulted)
            {
                modelsClient = new ModelsManagerClient();
                modelsClient.GetAllModelsCompleted += modelsClient_GetAllModelsCompleted;
            }
            modelsClient.GetAllModelsAsync(null);
        }

        public event EventHandler<DataLoadingErrorEventArgs> DataLoadingError;

        public void OnAllModelsLoadCompleted(ObservableCollection<Model> result)
        {
            if (AllModelsLoadCompleted != null)
                AllModelsLoadCompleted(this, new AllModelsLoadedEventArgs(result));
        }

        public void OnDataLoadingError(Exception ex)
        {
            if (DataLoadingError != null)
                DataLoadingError(this, new DataLoadingErrorEventArgs(ex));
        }

        private void modelsClient_GetAllModelsCompleted(object sender, GetAllModelsCompletedEventArgs e)
        {
            // Success needs both no error and a result; Result is read only when there is no error,
            // since reading it throws otherwise. Any other outcome raises DataLoadingError with
            // e.Error as given.
            if (e.Error == null && e.Result != null)
            {
                var result = e.Result;

                // The client is closed as soon as a result has arrived.
                modelsClient.Close();

                OnAllModelsLoadCompleted(result.Models);
            }
            else
            {
                OnDataLoadingError(e.Error);
            }
        }
    }
}
