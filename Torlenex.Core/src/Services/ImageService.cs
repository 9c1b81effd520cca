/*
 * Loads image bytes from a base64 string, an HTTP or FTP URL or a local file, and wraps them in an
 * ImageObject tagged with where they came from. GetImageDataFromSource picks the loader by looking
 * at the start of the string. HTTP sources are first checked with IsUrlAccessible and then
 * downloaded by GetImageDataFromUrl, and ftp sources go to GetImageDataFromFtp. An existing file
 * goes to GetImageDataFromPath, and any other string is tried as base64. The loaders log each
 * failure at debug level and rethrow it, GetImageDataFromSource wraps most of those errors in an
 * InvalidOperationException naming the source, and TryGetImageDataFromSource reduces everything to
 * a bool.
 */
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using Common.Logging;
using Torlenex.Utils;
using Torlenex.Utils.Service;

namespace Torlenex.Core.Services
{
    internal class ImageService : BaseImageService
    {
        /// <summary>
        /// The logger is fetched from LogManager on every access, and new hides the base class
        /// member of the same name.
        /// </summary>
        private static new ILog logger => LogManager.GetLogger(typeof(ImageService));

        public override IImageObject GetImageDataFromBase64(string base64)
        {
            if (base64 == null)
            {
                throw new ArgumentNullException(nameof(base64));
            }

            // Invalid base64 throws a FormatException here, and bytes that are not a decodable
            // image throw when the ImageObject constructor decodes them.
            var dataBuffer = Convert.FromBase64String(base64);
            return new ImageObject(dataBuffer, ImageObjectOrigin.Base64);
        }

        /// <summary>
        /// Every exception, including format and network errors, becomes false with a null image.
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
                var request = WebRequest.Create(url);
                // The timeout is in milliseconds, so 60000 allows 60 seconds for the FTP request.
                request.Timeout = 60000;
                request.Method = WebRequestMethods.Ftp.DownloadFile;

                using var response = request.GetResponse();
                // A missing stream becomes an InvalidOperationException, which the catch below
                // logs and rethrows like any other failure.
                using var responseStream = response.GetResponseStream() ?? throw new InvalidOperationException("Kein Response Stream vorhanden");

                using var memoryStream = new MemoryStream();
                responseStream.CopyTo(memoryStream);
                // ToArray returns exactly the downloaded length, with no unused buffer bytes.
                return new ImageObject(memoryStream.ToArray(), ImageObjectOrigin.Ftp);
            }
            catch (Exception ex)
            {
                logger.DebugFormat("Fehler beim Laden des Bildes von einem FTP, {0}", ex, ex.Message);
                // A bare throw keeps the original stack trace, and GetImageDataFromSource wraps
                // the exception with the source path.
                throw;
            }
        }

        public override IImageObject GetImageDataFromPath(string filename)
        {
            try
            {
                var bytes = File.ReadAllBytes(filename);
                return new ImageObject(bytes, ImageObjectOrigin.File);
            }
            catch (Exception ex)
            {
                logger.DebugFormat("Fehler beim Laden des Bildes aus einem Lokalen Verzeichnis, {0}", ex, ex.Message);
                throw;
            }
        }

        public override IImageObject GetImageDataFromSource(string source)
        {
            // The "https" test never adds anything, because any string starting with "https"
            // already starts with "http".
            if (source.StartsWith("http", true, CultureInfo.InvariantCulture) || source.StartsWith("https", true, CultureInfo.InvariantCulture))
            {
                if (!IsUrlAccessible(source))
                {
                    throw new InvalidOperationException($"Die URL {source} kann leider nicht abgerufen werden");
                }

                try
                {
                    return GetImageDataFromUrl(source);
                }
                catch (Exception ex)
                {
                    throw new InvalidOperationException($"Exception beim Abruf des Http Bildes Bildes: {ex.Message}, PFad: {source}", ex);
                }
            }

            if (source.StartsWith("ftp", true, CultureInfo.InvariantCulture))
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

            // A string that is not an existing file is tried as base64. If decoding fails, a
            // FileNotFoundException is thrown instead of the decoding error.
            if (File.Exists(source) == false)
            {
                try
                {
                    return GetImageDataFromBase64(source);
                }
                catch (Exception ex)
                {
                    logger.DebugFormat("Bei der Bild Source handelt es sich um keinen Base64 Datenstrom, {0}", ex, ex.Message);
                }

                throw new FileNotFoundException($"Bei dem Pfad handelt es sich um keine Lokale Datei, Pfad: {source}");
            }

            try
            {
                // The file exists at this point, so any failure here comes from reading or
                // decoding it and is wrapped with the path.
                return GetImageDataFromPath(source);
            }
            catch (Exception ex)
            {
                var exceptionMessage = ex.Message;
                throw new InvalidOperationException($"Exception beim Abruf des Lokalen Bildes: {exceptionMessage}, PFad: {source}", ex);
            }
        }

        public override IImageObject GetImageDataFromUrl(string url)
        {
            try
            {
                // Unlike the FTP and HEAD requests, no timeout is set here, so the WebRequest
                // default applies.
                var sourceRequest = WebRequest.Create(url);
                using var response = sourceRequest.GetResponse();
                using var responseStream = response.GetResponseStream() ?? throw new InvalidOperationException("Kein Response Stream vorhanden");
                using var memoryStream = new MemoryStream();
                responseStream.CopyTo(memoryStream);
                return new ImageObject(memoryStream.ToArray(), ImageObjectOrigin.Download);
            }
            catch (Exception ex)
            {
                logger.DebugFormat("Fehler beim Download des Bildes, {0}", ex, ex.Message);
                throw;
            }
        }

        public override bool IsUrlAccessible(string url)
        {
            // Declared outside the try so the finally block can close the HEAD response on every
            // path, including the early returns.
            HttpWebResponse response = null;

            try
            {
                var request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "HEAD";
                request.Timeout = 60000;
                response = (HttpWebResponse)request.GetResponse();
                // HttpWebRequest.GetResponse throws a WebException for 4xx and 5xx statuses, so
                // those cases are decided in the catch block.
                var code = (int)response.StatusCode;
                // Any 2xx or 3xx status counts as reachable.
                return code >= 200 && code < 400;
            }
            catch (WebException ex)
            {
                if ((ex.Response as HttpWebResponse)?.StatusCode == HttpStatusCode.NotFound)
                {
                    return false;
                }

                // Errors without an HTTP response, such as timeouts or DNS failures, count as
                // unreachable.
                if (ex.Status != WebExceptionStatus.ProtocolError)
                {
                    return false;
                }

                // Some servers reject HEAD, so on any protocol error other than 404 a normal GET
                // request decides the result.
                try
                {
                    // Only whether the GET succeeds matters. The response is closed at once and
                    // its body is never read.
                    WebRequest.Create(url).GetResponse().Close();
                    return true;
                }
                catch
                {
                    return false;
                }
            }
            finally
            {
                response?.Close();
            }
        }
    }
}
