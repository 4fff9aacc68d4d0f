/*
 * Code-behind for the main page: construction starts a background check for a newer application
 * package and asks the user to restart when one was downloaded; the ViewModel property casts the
 * base class's view model to its own type.
 */
#pragma warning disable 1591

namespace ValmeNia.ModelVirtualCasting.Silverlight.BackOffice
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Navigation;
    using ValmeNia.ModelVirtualCasting.Silverlight.BackOffice.Views;
    using ValmeNia.ModelVirtualCasting.Silverlight.BackOffice.ViewModels;

    public partial class MainPage : ViewPageBase
    {
        public MainPage()
        {
            InitializeComponent();

            // Subscribed before the check starts so the completion event cannot fire unheard.
            Application.Current.CheckAndDownloadUpdateCompleted += new CheckAndDownloadUpdateCompletedEventHandler(Current_CheckAndDownloadUpdateCompleted);
            Application.Current.CheckAndDownloadUpdateAsync();

            Loaded += new RoutedEventHandler(MainPage_Loaded);
        }

        private void Current_CheckAndDownloadUpdateCompleted(object sender, CheckAndDownloadUpdateCompletedEventArgs e)
        {
            if (e.UpdateAvailable)
            {
                // The downloaded version only runs after a restart, so the message asks the user
                // to close and reopen the application.
                MessageBox.Show("Il programma è stato aggiornato, chiudere e riaprire l'applicazione");
            }
        }

        private void MainPage_Loaded(object sender, RoutedEventArgs e)
        {
        }

        // Executes when the user navigates to this page.
        private void ContentFrame_Navigated(object sender, NavigationEventArgs e)
        {
        }

        // Executes when navigation fails.
        private void ContentFrame_NavigationFailed(object sender, NavigationFailedEventArgs e)
        {
            // Marking the failure handled keeps it from surfacing as an unhandled error; nothing
            // else reports it.
            e.Handled = true;
        }

        private MainPageViewModel ViewModel
        {
            get
            {
                // Throws InvalidCastException if a view model of another type was assigned; null
                // passes through.
                return (MainPageViewModel)base.ViewModel;
            }
        }

        private void ViewPageBase_Drop(object sender, DragEventArgs e)
        {
            
        }
    }
}
#pragma warning restore
