/*
 * Page base whose ViewModel setter also assigns DataContext, so the page's bindings follow the
 * assigned view model; MainPage casts this value back to its own view model type.
 */
namespace ValmeNia.ModelVirtualCasting.Silverlight.BackOffice.Views
{
    using System.Windows.Controls;
    using ValmeNia.ModelVirtualCasting.Silverlight.BackOffice.ViewModels;

    public abstract class ViewPageBase : Page, IView
    {
        private ViewModelBase viewModel;

        #region IView Members

        public ViewModelBase ViewModel
        {
            get
            {
                return viewModel;
            }
            set
            {
                viewModel = value;
                DataContext = value;
            }
        }

        #endregion
    }
}
