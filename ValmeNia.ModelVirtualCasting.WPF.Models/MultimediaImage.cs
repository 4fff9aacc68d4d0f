/*
 * Copies image bytes into a private buffer, builds a 120-pixel-wide thumbnail at once, and decodes
 * the full-size frame only when ImageSource is first read. Both images come from that one buffer,
 * so ImageSource stays null until CreateImage has run. A design-time subclass fills the image by
 * downloading from an address.
 */
using System.IO;
using System.Net;
using System.Windows.Media.Imaging;
using System;
using System.Diagnostics;

namespace ValmeNia.ModelVirtualCasting.WPF.Models
{
    public class MultimediaImage : Multimedia
    {
        protected MultimediaImage()
        { }

        public MultimediaImage(byte[] data)
        {
            this.CreateImage(new MemoryStream(data));
        }

        private Stream stream;

        protected void CreateImage(Stream source)
        {
            // Owning a copy keeps the bytes readable after the caller's source is closed, as the
            // web response is right after this call.
            stream = new MemoryStream();
            source.CopyTo(stream);
            stream.Position = 0;

            var bi = new BitmapImage();
            bi.BeginInit();

            // Only the width is set, so the thumbnail keeps its aspect ratio.
            bi.DecodePixelWidth = 120;

            bi.StreamSource = stream;
            bi.CreateOptions = BitmapCreateOptions.None;
            // OnLoad reads the stream during EndInit, leaving its position at the end, hence the
            // rewind in ImageSource.
            bi.CacheOption = BitmapCacheOption.OnLoad;
            bi.EndInit();

            this.SmallImageSource = bi;
        }


        public BitmapSource SmallImageSource { get; private set; }

        private BitmapSource _imageSource;

        public BitmapSource ImageSource
        {
            get
            {
                if (_imageSource == null && this.stream != null)
                {
                    // Reset the position. Otherwise it can be at the end.
                    this.stream.Position = 0;
                    _imageSource = BitmapFrame.Create(this.stream);
                }

                return _imageSource;
            }
            // Only the setter raises a change notification; the lazy load in the getter does not.
            set
            {
                _imageSource = value;
                OnPropertyChanged("ImageSource");
            }
        }

    }


    public class DesignMultimediaImage : MultimediaImage
    {
        public DesignMultimediaImage()
        { }

        public Uri UriSource
        {
            set
            {
                // A failed download is only logged, leaving both image properties null.
                try
                {
                    Debug.WriteLine(value);
                    using (var response = WebRequest.Create(value).GetResponse())
                        this.CreateImage(response.GetResponseStream());
                }
                catch (Exception ex)
                {
                    Debug.WriteLine(ex.Message);
                }
            }
        }
    }
}
