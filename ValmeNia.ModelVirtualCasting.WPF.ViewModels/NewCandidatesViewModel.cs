/*
 * Fetches all candidate models from the ModelsManager service on a worker thread and maps each
 * one, with its multimedia entries, into a ModelViewModel for binding through a collection view.
 */
namespace ValmeNia.ModelVirtualCasting.WPF.ViewModels
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.ServiceModel;
    using System.Windows;
    using System.Windows.Data;
    using ValmeNia.ModelVirtualCasting.WPF.Common;
    using ValmeNia.ModelVirtualCasting.WPF.ViewModels.Proxy;

    public class NewCandidatesViewModel : AsyncViewModel
    {
        ObservableCollectionEx<ModelViewModel> _candidates;

        public ObservableCollectionEx<ModelViewModel> Candidates
        {
            get
            {
                // Created on first access, so Candidates and CandidatesView always refer to the
                // same collection.
                if(_candidates == null) _candidates = new ObservableCollectionEx<ModelViewModel>();
                return _candidates;
            }
        }

        public ICollectionView CandidatesView
        {
            get
            {
                return CollectionViewSource.GetDefaultView(Candidates);
            }
        }

        public void LoadAsync()
        {
            // Load matches the Action<AsyncOperation> overload, so the base class passes the
            // operation in.
            ExecuteOperationAsync(Load);
        }


        private void Load(AsyncOperation operation)
        {
            var proxy = new ModelsManagerClient();

            var response = proxy.GetAllCandidates(new GetAllCandidatesRequest());
            proxy.Close();

            // The bound collection is filled through Post on the UI context; results are appended
            // without clearing, so a second load adds the candidates again.
            operation.Post(
                delegate
                {
                    Candidates.AddRange(response.Models.Select(m => GetModel(m)));
                }, null);
        }

        internal ModelViewModel GetModel(Model m)
        {
            // Every mapped model is marked as a candidate; FullName joins the names with one
            // space, so first name "A" and last name "B" give "A B".
            var model =
                new ModelViewModel
                    {
                        EyeColor = m.EyeColor,
                        HairColor = m.HairColor,
                        IsCandidate = true,
                        FullName = m.FirstName + " " + m.LastName,
                        CanBeNaked = true
                    };

            model.Multimedia.AddRange(m.Multimedia.Select(mu => this.GetMultimediaModel(mu)));
                
             return model;
        }

        private Models.Multimedia GetMultimediaModel(Multimedia mu)
        {
        	// Only Image entries become images; any other kind is treated as a movie, and each
        	// builds its URI from a fixed base plus the file name.
        	if(mu is Image) return
                new Models.DesignMultimediaImage
                    {
                        UriSource = new Uri("http://localhost:39956/Images/" + mu.FileName),
                    };
            else return new Models.DesignMultimediaMovie
                {
                    VideoUri = new Uri("http://localhost:39956/Video/" + mu.FileName),
                };
        }
    }
}
