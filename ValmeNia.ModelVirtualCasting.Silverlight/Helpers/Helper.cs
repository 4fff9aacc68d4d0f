using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Browser;

namespace ValmeNia.ModelVirtualCasting.Silverlight.Helpers
{
    /// <summary>
    /// Builds server addresses from the page that hosts the plugin.
    /// </summary>
    public class Helper
    {
        /// <summary>
        /// Base uri of the web server
        /// </summary>
        public static string BaseUri = string.Empty;

        /// <summary>
        /// Base uri of the image repository
        /// </summary>
        public static string BaseImageRepositoryUri = "http://localhost:39956/Images/";

        /// <summary>
        /// Returns the root uri path used to build urls
        /// </summary>
        /// <param name="absoluteDocumentPath"></param>
        /// <returns></returns>
        public static string GetBaseUri(string absoluteDocumentPath)
        {
            string baseUri = string.Empty;

            // If the page document cannot be read, the base stays empty and only
            // absoluteDocumentPath is returned.
            try
            {
                baseUri = HtmlPage.Document.DocumentUri.AbsoluteUri;
                // Trims the last segment together with its slash, so a page ending in
                // /app/Page.aspx gives a base ending in /app. A URI that ends in a slash is kept
                // as is.
                int i = baseUri.LastIndexOf("/");
                if (i > 1)
                {
                    int delta = baseUri.Length - i;
                    if (delta > 1)
                        baseUri = baseUri.Remove(i, delta);
                }
            }
            catch
            {
                
            }

            baseUri = string.Format("{0}{1}", baseUri, absoluteDocumentPath);
            // Also cached in BaseUri for later callers.
            Helper.BaseUri = baseUri;
            return baseUri;
        }
    }
}
