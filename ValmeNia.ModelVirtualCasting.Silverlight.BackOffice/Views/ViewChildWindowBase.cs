/*
 * Child-window base whose ViewModel setter also assigns DataContext, so XAML bindings in the
 * window resolve against whatever view model was last assigned.
 */
namespace ValmeNia.ModelVirtualCasting.Silverlight.BackOffice.Views
{
    using System.Windows.Controls;
    using ValmeNia.ModelVirtualCasting.Silverlight.BackOffice.ViewModels;

    public abstract class ViewChildWindowBase : ChildWindow, IView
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
