using System.Windows;

namespace ValmeNia.ModelVirtualCasting.WPF.Views
{
    /// <summary>
    /// Shows an image of the current model.
    /// </summary>
    public partial class ImageEditorView : Window
    {
        public ImageEditorView()
        {
            this.InitializeComponent();
        }
    }
}
