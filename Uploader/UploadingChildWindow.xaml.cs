/*
 * Shows the given files in a dialog and uploads each one as soon as the window loads, in ten
 * sequential slices per file. It closes itself with a true result once every file has finished or
 * failed. It uses the same UploadImage, RequestCallBack and ResponseCallBack chain as the page,
 * but sends the bare file name and relies on its own nested UploadingFile and CallState classes,
 * which take the place of the namespace-level ones inside this class. nItems counts unfinished
 * files; it is raised and lowered only on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Net;

namespace Uploader
{
    public partial class UploadingChildWindow : ChildWindow
    {
        /// <summary>
        /// Given by the files constructor; without it, Loaded builds nothing.
        /// </summary>
        private IEnumerable<FileInfo> Files { get; set; }
        private string remoteUploadPage = "UploadImage.aspx?total={0}&current={1}&filename={2}";
        List<UploadingFile> uploads = new List<UploadingFile>();
        /// <summary>
        /// Reaching zero in ResetUploadingImageBar closes the window.
        /// </summary>
        int nItems = 0;

        public UploadingChildWindow()
        {
            InitializeComponent();
            // Uses the same base address as the page, so both post to the same upload page.
            remoteUploadPage = string.Format("{0}{1}", Helper.GetBaseUri(), remoteUploadPage);
            this.Loaded += new RoutedEventHandler(UploadingChildWindow_Loaded);
        }

        public UploadingChildWindow(IEnumerable<FileInfo> files) : this()
        {
            Files = files;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes the child window and reports the outcome to whoever
            // opened it.
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void UploadingChildWindow_Loaded(object sender, RoutedEventArgs e)
        {
            if (Files != null)
            {
                // The rows are built and the uploads started later on the UI thread, after Loaded
                // has returned.
                this.Dispatcher.BeginInvoke(() =>
                {
                    UploadingItemContainer.Children.Clear();
                    uploads.Clear();
                    foreach (FileInfo file in Files)
                    {
                        nItems++;
                        var item = new UploaderItem();

                        var upload = new UploadingFile();
                        using (var stream = file.OpenRead())
                        {
                            var length = (int)stream.Length;
                            upload.Buffer = new byte[length];
                            // A file shorter than Total gives Chunk 0, for example 7 bytes / 10 =
                            // 0.
                            upload.Chunk = upload.Buffer.Length / upload.Total;
                            stream.Read(upload.Buffer, 0, length);
                        }
                        // The server receives the bare file name, with no tick prefix.
                        upload.ItemName = string.Format("{0}", file.Name);


                        item.ImageName.Text = file.Name;
                        UploadingItemContainer.Children.Add(item);
                        upload.UploaderItem = item;
                        uploads.Add(upload);

                        // Each file's chain starts as soon as its row is added, while the loop
                        // goes on to read the next file.
                        UploadImage(upload);
                    }
                });
            }
        }

        private void SaveImageButton_Click(object sender, RoutedEventArgs e)
        {
            // Files started on load upload until nItems is back to zero; a second chain would
            // share their Current.
            if (nItems > 0)
                return;
            foreach (var upload in uploads)
            {
                UploadImage(upload);
            }
        }


        private void UploadImage(UploadingFile upload)
        {
            var uri = new Uri(string.Format(remoteUploadPage,
                        upload.Total,
                        upload.Current,
                        Uri.EscapeDataString(upload.ItemName)));
            var request = WebRequest.Create(uri) as HttpWebRequest;
            request.Method = "POST";
            var state = new CallState { Request = request, Item = upload };

            request.BeginGetRequestStream(RequestCallBack, state);
        }
        private void RequestCallBack(IAsyncResult asyncResult)
        {
            var state = asyncResult.AsyncState as CallState;
            var myItem = state.Item;
            var httpWebRequest = state.Request;



            using (var postStream = httpWebRequest.EndGetRequestStream(asyncResult))
            {
                // With a 7-byte file and Chunk 0, slices 1 to 9 start at 0 and write 7 / 10 = 0
                // bytes, and slice 10 writes 0 + 7 = 7 bytes from offset 0.
                int start = (myItem.Current - 1) * myItem.Chunk;
                int cnt = myItem.Total == myItem.Current ?
                    myItem.Buffer.Length / myItem.Total + myItem.Buffer.Length % myItem.Total :
                    myItem.Buffer.Length / myItem.Total;
                postStream.Write(myItem.Buffer, start, cnt);
            }


            // Response handling continues in ResponseCallBack with the same state.
            httpWebRequest.BeginGetResponse(ResponseCallBack, state);
        }
        private void ResponseCallBack(IAsyncResult asyncResult)
        {
            var state = asyncResult.AsyncState as CallState;
            var myItem = state.Item;
            var httpWebRequest = state.Request;

            string reply;
            try
            {
                using (var response = httpWebRequest.EndGetResponse(asyncResult) as HttpWebResponse)
                {
                    Stream st = response.GetResponseStream();
                    using (StreamReader sr = new StreamReader(st))
                        reply = sr.ReadToEnd();
                }
            }
            catch (WebException ex)
            {
                // An error status or a failed network counts as a refused chunk, so the file
                // still reaches ResetUploadingImageBar.
                reply = ex.Message;
            }

            // An empty body means the slice was accepted.
            if (string.IsNullOrEmpty(reply))
            {
                // This callback is not on the UI thread, so controls are changed only through the
                // Dispatcher, with the chunk just sent read before Current moves on.
                int current = myItem.Current;
                this.Dispatcher.BeginInvoke(() =>
                {
                    myItem.UploaderItem.UploadingImage.Width = 30 * current;
                });
                myItem.Current = myItem.Current + 1;
                // The next slice is requested only after this reply, so each file has at most one
                // request open at a time.
                if (myItem.Current <= myItem.Total)
                {
                    UploadImage(myItem);
                }
                else
                {
                    this.Dispatcher.BeginInvoke(() =>
                    {
                        ResetUploadingImageBar(myItem);
                    });
                }
            }
            else
            {
                // A refused slice ends the file: it is counted as finished and its row shows the
                // error word.
                this.Dispatcher.BeginInvoke(() =>
                {
                    ResetUploadingImageBar(myItem);
                    myItem.UploaderItem.ImageName.Text = "errore";
                });
            }
        }
        /// <summary>
        /// Called only through the Dispatcher, once per file, when that file's last slice is
        /// accepted or a slice is refused.
        /// </summary>
        void ResetUploadingImageBar(UploadingFile upload)
        {
            nItems--;
            uploads.Remove(upload);
            upload.UploaderItem.ImageName.Text = string.Empty;
            // When the last file ends, setting DialogResult closes the window with a true result,
            // even if some files failed.
            if (nItems == 0)
            {
                UploadingItemContainer.Children.Clear();
                this.DialogResult = true;
            }
        }
        /// <summary>
        /// Nested upload state; Total defaults to 10 slices and Current starts at slice 1.
        /// </summary>
        internal class UploadingFile
        {

            public byte[] Buffer { get; set; }

            public int Total { get; set; }
            public int Current { get; set; }

            public int Chunk { get; set; }
            public string ItemName { get; set; }
            public UploaderItem UploaderItem { get; set; }

            public UploadingFile()
            {
                Total = 10;
                Current = 1;
            }
        }
        /// <summary>
        /// Carries the request and its file through the async callbacks.
        /// </summary>
        internal class CallState
        {
            public HttpWebRequest Request { get; set; }
            public UploadingFile Item { get; set; }
        }
    }
}
