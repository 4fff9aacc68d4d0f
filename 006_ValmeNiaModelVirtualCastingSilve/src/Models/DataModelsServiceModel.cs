using System;
using System.Collections.ObjectModel;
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
        private readonly ModelsManagerClient modelsClient;

        public DataModelsServiceModel()
        {
            modelsClient = new ModelsManagerClient();
            // The handler is attached once, here. Every GetAllModelsAsync call reports back
            // through it.
            modelsClient.GetAllModelsCompleted += modelsClient_GetAllModelsCompleted;
        }

        public event EventHandler<AllModelsLoadedEventArgs> AllModelsLoadCompleted;

        public void GetAllModels()
        {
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
            // Success needs both a result and no error. Any other outcome raises DataLoadingError
            // with e.Error as given.
            if (e.Result != null && e.Error == null)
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
