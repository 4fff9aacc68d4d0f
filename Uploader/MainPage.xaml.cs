/*
 * Lets the user pick files, reads each one fully into memory, and uploads it to a server page in
 * ten POST requests, one slice of the file per request. Each file gets a row whose bar grows with
 * every accepted slice. The browse click, or the Files list on load, fills uploads and the row
 * container; the save click starts one request chain per file, so files go in parallel while each
 * file's slices go strictly one after another. Each chain passes a CallState through UploadImage,
 * RequestCallBack and ResponseCallBack, and ResetUploadingImageBar, run on the UI thread, counts
 * nItems down until the page resets.
 */
using System;
using System.IO;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Collections.Generic;
using System.Windows.Resources;
using System.Collections;


namespace Uploader
{
    public partial class MainPage : UserControl
    {

        /// <summary>
        /// Set only by the constructor that takes files; when it is non-null, the Loaded handler
        /// builds the upload list from it.
        /// </summary>
        private IEnumerable<FileInfo> Files { get; set; }
        /// <summary>
        /// Query template that UploadImage fills with the slice count, the 1-based slice number and
        /// the escaped item name; the constructor puts the page's base address in front of it.
        /// </summary>
        private string remoteUploadPage = "UploadImage.aspx?total={0}&current={1}&filename={2}";
        /// <summary>
        /// One entry per file still queued or uploading; ResetUploadingImageBar removes a file when
        /// its chain ends.
        /// </summary>
        List<UploadingFile> uploads = new List<UploadingFile>();
        /// <summary>
        /// Files not yet finished, whether they succeeded or failed; reaching zero in
        /// ResetUploadingImageBar resets the page.
        /// </summary>
        int nItems = 0;

        public MainPage()
        {
            InitializeComponent();
            remoteUploadPage = string.Format("{0}{1}",Helper.GetBaseUri(), remoteUploadPage);
            this.Loaded += new RoutedEventHandler(MainPage_Loaded);
        }

        private void MainPage_Loaded(object sender, RoutedEventArgs e)
        {
            if (Files != null)
            {
                // The rows and the list are built later on the UI thread, after Loaded has
                // returned.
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
                            // The whole file goes into Buffer, and Chunk is the integer slice
                            // size: a 105-byte file with Total 10 gives Chunk 10, and the last
                            // slice picks up the 5 leftover bytes.
                            var length = (int)stream.Length;
                            upload.Buffer = new byte[length];
                            upload.Chunk = upload.Buffer.Length / upload.Total;
                            stream.Read(upload.Buffer, 0, length);
                        }
                        // The server receives this name, tick count first, in the filename
                        // parameter of every slice.
                        upload.ItemName = string.Format("{0}{1}{2}", DateTime.Now.Ticks.ToString(), file.Name, file.Extension);


                        item.ImageName.Text = file.Name;
                        UploadingItemContainer.Children.Add(item);
                        upload.UploaderItem = item;
                        uploads.Add(upload);
                    }
                });
            }
        }

        public MainPage(IEnumerable<FileInfo> files) : this ()
        {
            Files = files;
        }

        private void BrowseImageButton_Click(object sender, RoutedEventArgs e)
        {
            var dialog = new OpenFileDialog();
            dialog.Multiselect = true;
            // ShowDialog returns a nullable bool, so files are loaded only on an explicit true.
            if (dialog.ShowDialog() == true)
            {
                this.Dispatcher.BeginInvoke(() =>
                {
                    UploadingItemContainer.Children.Clear();
                    uploads.Clear();
                    // A new selection replaces the previous rows, list and count.
                    nItems = 0;
                    foreach (FileInfo file in dialog.Files)
                    {
                        nItems++;
                        var item = new UploaderItem();

                        var upload = new UploadingFile();
                        using (var stream = file.OpenRead())
                        {
                            var length = (int)stream.Length;
                            upload.Buffer = new byte[length];
                            upload.Chunk = upload.Buffer.Length / upload.Total;
                            stream.Read(upload.Buffer, 0, length);
                        }
                        upload.ItemName = string.Format("{0}{1}{2}", DateTime.Now.Ticks.ToString(), file.Name, file.Extension);


                        item.ImageName.Text = file.Name;
                        UploadingItemContainer.Children.Add(item);
                        upload.UploaderItem = item;
                        uploads.Add(upload);
                    }
                });
                
            }
        }

        private void SaveImageButton_Click(object sender, RoutedEventArgs e)
        {
            // The button stays disabled until ResetUploadingImageBar sees nItems reach zero; with
            // nothing queued it is left as it is.
            if (uploads.Count > 0)
            {
                SaveImageButton.Content = "Caricamento in corso..";
                SaveImageButton.IsEnabled = false;
            }

            // Each file starts its own chain here, so files upload in parallel; a file's next
            // slice is sent only from ResponseCallBack.
            foreach (var upload in uploads)
            {
                UploadImage(upload);
            }
        }


        private void UploadImage(UploadingFile upload)
        {
            // Total and Current go in the query so the server can tell which slice of the named
            // item the body holds.
            var uri = new Uri(string.Format(remoteUploadPage,
                        upload.Total,
                        upload.Current,
                        Uri.EscapeDataString(upload.ItemName)));
            var request = WebRequest.Create(uri) as HttpWebRequest;
            request.Method = "POST";
            var state = new CallState { Request = request, Item = upload };

            // Writing the body continues asynchronously in RequestCallBack, where CallState gives
            // back both the request and its file.
            request.BeginGetRequestStream(RequestCallBack, state);
        }
        private void RequestCallBack(IAsyncResult asyncResult)
        {
            var state = asyncResult.AsyncState as CallState;
            var myItem = state.Item;
            var httpWebRequest = state.Request;



            using (var postStream = httpWebRequest.EndGetRequestStream(asyncResult))
            {
                // Slice Current (1-based) starts at (Current - 1) * Chunk. With 105 bytes and
                // Total 10, slices 1 to 9 write 10 bytes each, and slice 10 starts at 90 and
                // writes 10 + 5 = 15 bytes, ending at byte 104.
                int start = (myItem.Current - 1) * myItem.Chunk;
                int cnt = myItem.Total == myItem.Current ?
                    myItem.Buffer.Length / myItem.Total + myItem.Buffer.Length % myItem.Total :
                    myItem.Buffer.Length / myItem.Total;
                postStream.Write(myItem.Buffer, start, cnt);
            }


            // The using block has already closed the body before the response is requested.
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
                // An error status or a failed network counts as a refused chunk.
                reply = ex.Message;
            }

            // An empty reply body means the slice was accepted; any text, including a WebException
            // message, stops this file's chain.
            if (string.IsNullOrEmpty(reply))
            {
                // The chunk just sent, read before Current moves on to the next one.
                int current = myItem.Current;
                this.Dispatcher.BeginInvoke(() =>
                {
                    // Ten slices at 30 units each give a full bar of 300.
                    myItem.UploaderItem.UploadingImage.Width = 30 * current;
                });
                myItem.Current = myItem.Current + 1;
                // The next request is made only after this reply, so a file never has two slices
                // in flight.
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
                // On failure the file is counted as finished, and then its name text is replaced
                // by the error word.
                this.Dispatcher.BeginInvoke(() =>
                {
                    ResetUploadingImageBar(myItem);
                    myItem.UploaderItem.ImageName.Text = "errore";
                });
            }
        }
        /// <summary>
        /// Called only through the Dispatcher, so nItems, uploads and the controls are changed on
        /// the UI thread.
        /// </summary>
        void ResetUploadingImageBar(UploadingFile upload)
        {
            nItems--;
            uploads.Remove(upload);
            upload.UploaderItem.ImageName.Text = string.Empty;
            // Only when the last file finishes, whether it succeeded or failed, are the rows
            // cleared and the button restored.
            if (nItems == 0)
            {
                UploadingItemContainer.Children.Clear();
                SaveImageButton.Content = "Salva";
                SaveImageButton.IsEnabled = true;
            }
        }
    }
    /// <summary>
    /// Derives the site address that the upload page name is appended to, from the hosting page's
    /// URI.
    /// </summary>
    public static class Helper
    {
        public static string GetBaseUri()
        {


            string documentUri = System.Windows.Browser.HtmlPage.Document.DocumentUri.AbsoluteUri;
            string page = System.Windows.Browser.HtmlPage.Document.DocumentUri.LocalPath.Replace("/","");
            // A page served at the site root has no name to remove.
            string baseUri = string.IsNullOrEmpty(page) ? documentUri : documentUri.Replace(page, "");


            if (!string.IsNullOrEmpty(System.Windows.Browser.HtmlPage.Document.DocumentUri.Query))
                baseUri = baseUri.Replace(System.Windows.Browser.HtmlPage.Document.DocumentUri.Query, "");
            // The path gives way to "/", so the root keeps the slash that the page names follow.
            baseUri = baseUri.Replace(System.Windows.Browser.HtmlPage.Document.DocumentUri.AbsolutePath, "/");
            if (!string.IsNullOrEmpty(System.Windows.Browser.HtmlPage.Document.DocumentUri.Fragment))
                baseUri = baseUri.Replace(System.Windows.Browser.HtmlPage.Document.DocumentUri.Fragment, "");

            return baseUri;
        }
    }
    /// <summary>
    /// Upload state for one file: its bytes, the slice count (Total, 10 by default), the 1-based
    /// slice being sent (Current), the slice size, and the name and row it reports to.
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
    /// Pairs a request with its file so the async callbacks can recover both from AsyncState.
    /// </summary>
    internal class CallState
    {
        public HttpWebRequest Request { get; set; }
        public UploadingFile Item { get; set; }
    }
}
