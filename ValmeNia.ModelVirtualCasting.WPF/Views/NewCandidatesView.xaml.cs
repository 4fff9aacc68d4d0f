using System.Windows;

namespace ValmeNia.ModelVirtualCasting.WPF.Views
{
    /// <summary>
    /// The new candidates, to choose the one to start with.
    /// </summary>
    public partial class NewCandidatesView : Window
    {
        public NewCandidatesView()
        {
            this.InitializeComponent();
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }
    }
}
