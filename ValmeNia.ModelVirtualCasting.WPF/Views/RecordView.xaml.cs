using System.Windows;

namespace ValmeNia.ModelVirtualCasting.WPF.Views
{
    /// <summary>
    /// Records a movie from the webcam.
    /// </summary>
    public partial class RecordView : Window
    {
        public RecordView()
        {
            this.InitializeComponent();
        }
    }
}
