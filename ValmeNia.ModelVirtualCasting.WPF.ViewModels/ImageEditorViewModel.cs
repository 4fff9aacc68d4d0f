/*
 * Exposes an image for editing and writes every new BitmapSource back into the wrapped
 * MultimediaImage.
 */
namespace ValmeNia.ModelVirtualCasting.WPF.ViewModels
{
    using System.Windows;
    using System.Windows.Media;
    using ValmeNia.ModelVirtualCasting.WPF.Models;
    using System.Windows.Media.Imaging;
    using System.Windows.Controls;

    public class ImageEditorViewModel : AsyncViewModel
    {
        BitmapSource _imageSource;
        MultimediaImage _image;

        public ImageEditorViewModel()
        {
        }

        public ImageEditorViewModel(MultimediaImage image)
        {
            _image = image;
            _imageSource = image.ImageSource;
        }

        public BitmapSource ImageSource
        {
            get { return _imageSource; }
            // Writes through to _image, so it needs an instance built with the MultimediaImage
            // constructor.
            set
            {
                _imageSource = value;
                _image.ImageSource = value;
                OnPropertyChanged("ImageSource");

            }
        }

    }
}
