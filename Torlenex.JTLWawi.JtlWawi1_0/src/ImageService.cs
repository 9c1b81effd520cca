/*
 * Loads images into ImageObject instances from base64 text, local files, HTTP(S) URLs or FTP, and
 * tags each with an origin naming where it came from. GetImageDataFromSource picks the loader by
 * looking at the source string. TryGetImageDataFromSource turns any failure into false. The single
 * loaders log at debug level and rethrow. The dispatcher wraps loader errors in
 * InvalidOperationException that names the source, and IsUrlAccessible checks HTTP sources before
 * any download.
 */
using System;
using System.IO;

using Common.Logging;
using Torlenex.Utils.Service;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
    internal class ImageService : BaseImageService
    {
        private static new readonly ILog logger = LogManager.GetLogger(typeof(ImageService));

        public override IImageObject GetImageDataFromBase64(string base64)
        {
            // Invalid base64 text makes FromBase64String throw a FormatException, and undecodable
            // image bytes make the ImageObject constructor throw.
            if (base64 == null)
                throw new ArgumentNullException(nameof(base64));

            return new ImageObject(Convert.FromBase64String(base64), ImageObjectOrigin.JtlWawi);
        }

        /// <summary>
        /// Every exception, including one from a null source, becomes false with image set to null.
        /// </summary>
        public override bool TryGetImageDataFromSource(string source, out IImageObject image)
        {

            try
            {
                image = GetImageDataFromSource(source);
                return true;
            }
            catch (Exception)
            {
                image = null;
                return false;
            }

        }
        public override IImageObject GetImageDataFromFtp(string url)
        {
            try
            {
                var request = System.Net.WebRequest.Create(url);
                // The timeout is in milliseconds, so 60000 gives the FTP request 60 seconds.
                request.Timeout = 60000;
                request.Method = System.Net.WebRequestMethods.Ftp.DownloadFile;

                // The using declarations close the response and its stream at method exit, after
                // the bytes have been copied and decoded.
                using var response = request.GetResponse();
                using var responseStream = response.GetResponseStream();

                if (responseStream == null)
                    throw new InvalidOperationException("Kein Response Stream vorhanden");

                using (var ms = new MemoryStream())
                {
                    responseStream.CopyTo(ms);

                    var data = ms.ToArray();
                    return new ImageObject(data, ImageObjectOrigin.Ftp);
                }
            }
            catch (Exception e)
            {
                // The exception is rethrown unchanged so that GetImageDataFromSource can wrap it
                // together with the source.
                logger.DebugFormat("Fehler beim Laden des Bildes von einem FTP, {0}", e, e.Message);
                throw;
            }
        }

        public override IImageObject GetImageDataFromPath(string filename)
        {
            try
            {
                return new ImageObject(File.ReadAllBytes(filename), ImageObjectOrigin.Local);
            }
            catch (Exception e)
            {
                logger.DebugFormat("Fehler beim Laden des Bildes aus einem Lokalen Verzeichnis, {0}", e, e.Message);
                throw;
            }
        }

        /// <summary>
        /// The checks run in order: an http prefix, then an ftp prefix, then a path that does not
        /// exist, which is tried as base64, and finally an existing local file.
        /// </summary>
        public override IImageObject GetImageDataFromSource(string source)
        {
            // The comparison ignores case and the "http" test alone already matches "https", so a
            // source such as "Https:..." takes this branch.
            if (
                source.StartsWith("http", true, System.Globalization.CultureInfo.InvariantCulture) ||
                source.StartsWith("https", true, System.Globalization.CultureInfo.InvariantCulture)
            )
            {
                // A HEAD request is made first, so an unreachable URL fails here without a
                // download.
                if (!IsUrlAccessible(source))
                    throw new InvalidOperationException($"Die URL {source} kann leider nicht abgerufen werden");

                try
                {
                    return GetImageDataFromUrl(source);
                }
                catch (Exception ex)
                {
                    throw new InvalidOperationException($"Exception beim Abruf des Http Bildes Bildes: {ex.Message}, PFad: {source}", ex);
                }
            }
            else if (
                source.StartsWith("ftp", true, System.Globalization.CultureInfo.InvariantCulture)
            )
            {
                try
                {
                    return GetImageDataFromFtp(source);
                }
                catch (Exception ex)
                {
                    throw new InvalidOperationException($"Exception beim Abruf des Ftp Bildes Bildes: {ex.Message}, PFad: {source}", ex);
                }
            }
            else if (!File.Exists(source))
            {
                try
                {
                    return GetImageDataFromBase64(source);
                }
                catch (Exception e)
                {
                    // Failures while decoding the image also land here, so valid base64 holding
                    // bad image data also ends in the FileNotFoundException below.
                    logger.DebugFormat("Bei der Bild Source handelt es sich um keinen Base64 Datenstrom, {0}", e, e.Message);
                }

                throw new FileNotFoundException($"Bei dem Pfad handelt es sich um keine Lokale Datei, Pfad: {source}");
            }

            try
            {
                return GetImageDataFromPath(source);
            }
            catch (Exception ex)
            {
                var exceptionText = ex.Message;

                throw new InvalidOperationException($"Exception beim Abruf des Lokalen Bildes: {exceptionText}, PFad: {source}", ex);
            }
        }

        /// <summary>
        /// No Timeout is set here, so the WebRequest default applies, unlike the FTP loader.
        /// </summary>
        public override IImageObject GetImageDataFromUrl(string url)
        {
            try
            {
                var request = System.Net.WebRequest.Create(url);
                using var response = request.GetResponse();
                using var responseStream = response.GetResponseStream();

                if (responseStream == null)
                    throw new InvalidOperationException("Kein Response Stream vorhanden");

                using (var ms = new MemoryStream())
                {
                    responseStream.CopyTo(ms);

                    var data = ms.ToArray();
                    return new ImageObject(data, ImageObjectOrigin.WebUrl);
                }
            }
            catch (Exception e)
            {
                logger.DebugFormat("Fehler beim Download des Bildes, {0}", e, e.Message);
                throw;
            }
        }

        /// <summary>
        /// Sends a HEAD request and treats status codes 200 to 399 as reachable; for example, a 302
        /// returns true. Error statuses arrive as a WebException instead.
        /// </summary>
        public override bool IsUrlAccessible(string url)
        {
            System.Net.HttpWebResponse response = null;
            try
            {
                var request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(url);
                request.Method = "HEAD";
                request.Timeout = 60000;

                response = (System.Net.HttpWebResponse)request.GetResponse();

                // sollt auch mit 303 (returns a Redirct) noch ein okay liefern
                var statusCode = (int)response.StatusCode;
                return statusCode >= 200 && statusCode < 400;
            }
            catch (System.Net.WebException exception)
            {
                // 404 -> Datei gibt's nicht
                if ((exception.Response as System.Net.HttpWebResponse)?.StatusCode == System.Net.HttpStatusCode.NotFound)
                    return false;

                // aber Dateien auf einem ftp können auch mit 550 (File not found) oder 504 hier landen
                if (exception.Status != System.Net.WebExceptionStatus.ProtocolError)
                    return false;

                // Other protocol errors get one retry as a plain request, for servers that refuse
                // HEAD; only that request succeeding counts as reachable.
                try
                {
                    System.Net.WebRequest.Create(url).GetResponse().Close();
                    return true;
                }
                catch
                {
                    return false;
                }
            }
            finally
            {
                // den Stream mal sicherheitshalber schließen...
                if (response != null)
                {
                    // Closes the response from a successful HEAD request on every exit path.
                    response.Close();
                }
            }
        }
    }
}
