/*
 * Row control whose name text and bar the upload code sets.
 */
using System.Windows.Controls;


namespace Uploader
{
    public partial class UploaderItem : UserControl
    {
        public UploaderItem()
        {
            InitializeComponent();
        }
    }
}
