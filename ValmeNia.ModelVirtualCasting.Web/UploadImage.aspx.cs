/*
 * Receives a file uploaded in chunks, one request per chunk, and writes it under the application's
 * Images folder. The query string names the file and the chunk's position; the first chunk creates
 * or overwrites the file and each later one is appended, so chunks must arrive in order. An empty
 * response means the chunk was written, and the text error means the request was rejected.
 */
using System;
using System.Web;
using System.IO;

namespace ValmeNia.ModelVirtualCasting.Web
{
    public partial class UploadImage : System.Web.UI.Page
    {
        // Only pictures are stored: Images/ is served, so a page or script written there would run.
        static readonly string[] imageExtensions = { ".jpg", ".jpeg", ".png", ".gif", ".bmp" };

        private void Page_Load(object sender, EventArgs e)
        {
            String physicalApplicationPath = HttpContext.Current.Request.PhysicalApplicationPath;

            // All three query values must be present; otherwise nothing is written.
            if (Request.QueryString["total"] != null && Request.QueryString["current"] != null && Request.QueryString["filename"] != null)
            {
                // Non-numeric values make Convert.ToInt32 throw.
                int intCurrent = Convert.ToInt32(Request.QueryString["current"]);
                int intTotal = Convert.ToInt32(Request.QueryString["total"]);
                String strFilename = Convert.ToString(Request.QueryString["filename"]);
                strFilename = HttpUtility.HtmlDecode(strFilename);
                // Decoding first and then keeping only the file name drops any folder part, so the
                // write stays inside Images.
                strFilename = Path.GetFileName(strFilename);
                // The extension is compared in lower case, so .JPG passes like .jpg.
                if (Array.IndexOf(imageExtensions, Path.GetExtension(strFilename).ToLowerInvariant()) < 0)
                {
                    Response.Clear();
                    Response.Write("error");
                    Response.End();
                    return;
                }

                String strPath = "Images";
                String strFilePath = string.Format(@"{0}\{1}\{2}", physicalApplicationPath, strPath, strFilename);

                int streamLength = (int)Request.InputStream.Length;

                Byte[] byteStream = new Byte[streamLength];

                Request.InputStream.Read(byteStream, 0, streamLength);

                // Chunk 1 truncates any earlier file of that name; chunks 1, 2, 3 sent in turn
                // yield one file holding the three bodies in order.
                if (intCurrent == 1)
                {
                    using (FileStream fs = new FileStream(strFilePath, FileMode.Create, FileAccess.Write, FileShare.Write))
                    {
                        fs.Write(byteStream, 0, streamLength);
                    }
                }
                else
                {
                    using (FileStream fs = new FileStream(strFilePath, FileMode.Append, FileAccess.Write, FileShare.Write))
                    {
                        fs.Write(byteStream, 0, streamLength);
                    }
                }

                Response.Clear();
                Response.End();
            }
            else
            {
                Response.Clear();
                Response.Write("error");
                Response.End();
            }
        }

        #region Codice generato da Progettazione Web Form

        override protected void OnInit(EventArgs e)
        {
            // Load is wired to Page_Load here, before the base OnInit runs.
            InitializeComponent();
            base.OnInit(e);
        }
        
        /// <summary>
        ///		Metodo di supporto per il rilevamento di Designer: non modificare
        ///		il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
        }

        #endregion
    }
}
