using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Threading.Tasks;
using JetBrains.Annotations;
using Torlenex.Core.Store;
using Torlenex.JTLWawi.Modell;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Plugins;

namespace Torlenex.Projects.V3ImageCheck
{
    public class ImageCheckService : DataBaseService
    {
        public ImageCheckService([NotNull] SupplierModel supplier, [NotNull] PluginPropertiesModel[] properties, [NotNull] IStorageLogSession logSession, [NotNull] ILieferant jtlSupplier) : base(supplier, properties, logSession, jtlSupplier)
        {
        }

        /// <summary>
        /// The returned task completes only after every image of the product has been checked, and
        /// it runs on the thread pool.
        /// </summary>
        public override Task FetchAdditionalProductInformation(Core.Store.Model.SalesProduct article, object baseProduct)
        {
            return Task.Run(() =>
            {
                CheckImage(article);
            });
        }

        /// <summary>
        /// Checks if the images of all sources are accessible and removes the ones that are not.
        /// </summary>
        /// <param name="article">Product whose images are checked</param>
        private void CheckImage(Core.Store.Model.SalesProduct article)
        {
            // Removals are collected first and applied only after all images have been checked.
            IList<string> removingItems = new List<string>();
            foreach (var image in article.PlattformImages)
            {
                var url = image.Key.ToString();

                // For file URIs the local path replaces the URI string, so only the file's
                // existence decides whether it is kept.
                if (image.Key.IsFile)
                {
                    url = image.Key.LocalPath;
                    if (!System.IO.File.Exists(url))
                    {
                        // The removal key is the full URI string, not the local path.
                        removingItems.Add(image.Key.ToString());
                    }
                }                

                if (url.StartsWith("http", true, CultureInfo.InvariantCulture) ||
                    url.StartsWith("https", true, CultureInfo.InvariantCulture))
                {
                    // Each web image costs one blocking request, or two when the first fails with
                    // a protocol error.
                    var exists = this.IsUrlAccessible(url);
                    if (!exists)
                    {
                        removingItems.Add(image.Key.ToString());
                    }
                }
            }            

            foreach(var item in removingItems)
            {
                article.Images.Remove(item);
            }            
        }


        /// <summary>
        /// Checks if the given URL is valid and returns a HTTP Status 200 OK.
        /// </summary>
        /// <param name="url">URL of the resource</param>
        /// <returns>True if the resource is accessible, false otherwise</returns>
        public bool IsUrlAccessible(string url)
        {
            HttpWebResponse response = null;
            try
            {
                var request = (HttpWebRequest)WebRequest.Create(url);
                // HEAD fetches only the headers, so the image body is not downloaded just to test
                // reachability.
                request.Method = "HEAD";
                // 60000 ms is 60 seconds per request before the image counts as unreachable.
                request.Timeout = 60000;

                response = (HttpWebResponse)request.GetResponse();
                int statusCode = (int)response.StatusCode;
                // Redirects (3xx) count as reachable, not only 200.
                return statusCode >= 200 && statusCode < 400; // Webseite erreichbar (Status 200-399)
            }
            catch (WebException ex)
            {
                // A 404 is final and is not retried.
                var statusCode = (ex.Response as HttpWebResponse)?.StatusCode;
                ex.Response?.Close();
                if (statusCode == HttpStatusCode.NotFound)
                    return false; // Seite nicht gefunden (404)

                // Other HTTP error statuses get a second try with the default GET method, because
                // some servers reject HEAD but serve GET.
                if (ex.Status == WebExceptionStatus.ProtocolError)
                {
                    try
                    {
                        // Any response to GET counts as reachable, and closing it frees the
                        // connection.
                        WebRequest.Create(url).GetResponse().Close();
                        return true; // Auch bei Fehler noch erreichbar (Status 403)
                    }
                    catch (Exception retryEx)
                    {
                        (retryEx as WebException)?.Response?.Close();
                        return false; // Die Seite ist unerreichbar
                    }
                }

                return false; // Die Seite ist unerreichbar (z.B. Timeout)
            }
            finally
            {
                // The response is null when GetResponse threw; the error response is closed in the
                // catch.
                if (response != null)
                {
                    response.Close(); // Beende die Verbindung
                }
            }
        }

        private static readonly Common.Logging.ILog logger = Common.Logging.LogManager.GetLogger(typeof(ImageCheckService));
    }
}
