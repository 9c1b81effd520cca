/*
 * Downloads Hartje product images through one long-lived WebClientEx that holds the login session
 * and the server node, with the base URL taken from the plug-in settings. The constructor logs in.
 * CrawlImages locks that client for the whole article, so only one request sequence uses it at a
 * time, and Dispose releases it. LoadArticlePictures can skip articles that already have images
 * and names cache files after three identifiers. It sends the search and result-page requests
 * itself and keeps HartjeImageCrawlerService's EAN fallback and upscaling rule.
 */
using System;
using System.ComponentModel.Composition;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using HtmlAgilityPack;
using JetBrains.Annotations;

using Common.Logging;
using Torlenex.Core.Store;
using Torlenex.Core.Store.Model;
using Torlenex.JTLWawi.Modell;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Plugins;
using Torlenex.Utils.Value;

using ImageMagick;

using Catel.IoC;
using Torlenex.Utils.Service;

namespace Torlenex.Projects.V3VcHartjeImageCrawler
{
    public class HartjeImageCrawlerServiceV2 : ImporterImageCrawlerBaseService, IDisposable
    {
        /// <summary>
        /// A property, so each access asks LogManager for the logger again.
        /// </summary>
        private static ILog logger => LogManager.GetLogger(typeof(HartjeImageCrawlerServiceV2));
        private readonly string _imageCachePath;
        private readonly bool _onlyIfNotExists;
        private readonly string _baseUrl;
        private readonly WebClient _webClient;

        private int _existingImages, _failedDownloads;

        public HartjeImageCrawlerServiceV2([NotNull] SupplierModel supplier,
            [NotNull] PluginPropertiesModel[] properties,
            [NotNull] IStorageLogSession logSession,
            [NotNull] ILieferant jtlSupplier) : base(supplier, properties, logSession, jtlSupplier)
        {
            _imageCachePath = Properties.SingleOrDefault(x => x.Key == "CachePath")?.Value ?? Path.GetTempPath();
            
            // GetProperty is given bool.TrueString as its default; any value bool.TryParse rejects
            // leaves the flag false.
            _ = bool.TryParse(GetProperty("OnlyIfNotExists", bool.TrueString), out var onlyIfNotExists);
            _onlyIfNotExists = onlyIfNotExists;
            // The shop address is a plug-in setting so that another host can stand in for it.
            _baseUrl = GetProperty("BaseUrl", "https://www.eosweb.de/eosweb/");

            ServicePointManager.Expect100Continue = false;

            // Creating the client already requests the base URL to learn the server node that
            // later addresses are rewritten to; it throws when no such cookie arrives, so the
            // service cannot be constructed without it.
            _webClient = new WebClientEx(_baseUrl);
            _webClient.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
            var obfuscator = this.GetDependencyResolver().Resolve<IObfuscateService>();
            var response =
                _webClient.UploadString($"{_baseUrl}index.php?func=login",
                    $"username={Uri.EscapeDataString(Supplier.UserName ?? string.Empty)}&password={Uri.EscapeDataString(obfuscator.DeObfuscate(Supplier.Password) ?? string.Empty)}");
            logger.TraceFormat(response);
            // The client lives on, so the form header is removed to keep it off the later GET
            // requests.
            _webClient.Headers.Remove(HttpRequestHeader.ContentType);
        }

        public void Dispose()
        {
          _webClient.Dispose();
        }

        public override System.Threading.Tasks.Task CrawlImages(SalesProduct article) => System.Threading.Tasks.Task.Run(() =>
        {
            try
            {
                // WebClient does not allow overlapping operations on one instance, so concurrent
                // CrawlImages calls wait here and run one after another, variants included.
                lock (_webClient)
                {
                    LoadArticlePictures(article);

                    foreach (var pfc in article.ProductFeatureCombinations)
                        LoadArticlePictures(pfc.Product);
                }
            }
            catch (Exception ex)
            {
                logger.Error($"{Name} - Bilderdownload fehlgeschlagen!", ex);
            }
        });

        private void LoadArticlePictures(SalesProduct article)
        {
            var imageMainPath = _imageCachePath;
            var idf = article.ProductIdentifier.SupplierProductNumber.ElseDefault();

            // With the flag set, an article that already has any image is skipped, even before the
            // supplier number is checked.
            if (_onlyIfNotExists && article.Images.Any())
                return;
            if (string.IsNullOrEmpty(idf)) return;

            // The name joins supplier number, EAN and manufacturer number with underscores, each
            // passed through Else with a placeholder argument, so one supplier number with two
            // different EANs gets two cache files.
            var fi = new FileInfo(Path.Combine(imageMainPath, "veloconnect", "hartje", $"{article.ProductIdentifier.SupplierProductNumber.Else("Spn")}_{article.ProductIdentifier.Ean.Else("Ean")}_{article.ProductIdentifier.ManufactorProductNumber.Else("Mpn")}.jpg"));
            if (fi.Directory?.Exists != true)
                fi.Directory?.Create();

            if (fi.Exists)
            {
                System.Threading.Interlocked.Increment(ref _existingImages);
                article.Images.Add(fi.FullName);
                return;
            }

            var doc = new HtmlDocument();
            try
            {
                // The search response is disposed unread; only cookies it sets reach the overview
                // request through the client's container. A failure is logged, and an empty
                // document makes FindImageUrl return an empty string, which leads to the EAN path.
                _webClient.OpenRead($"{_baseUrl}?hirID=-1&typ=artikel&q={idf}&seite=off&func=suche")?.Dispose();
                using (var xdStream =
                    _webClient.OpenRead(
                        $"{_baseUrl}?func=gruppenuebersicht&aktion=suche&hirID=-1&typ=artikel&q={idf}+&searchHirID=-1&seite=off&complete=false&part=noheader"))
                    doc.Load(xdStream);
            }
            catch (Exception ex)
            {
                logger.Error("Fehler bei Hartje", ex);
            }

            // No try around this call: an exception ends the article in the catch of CrawlImages.
            var url = FindImageUrl(doc);

            if (string.IsNullOrWhiteSpace(url))
            {
                if (!article.ProductIdentifier.Ean.HasValue) return;
                // From here idf holds the EAN; it goes into the search and the success log line
                // but not into the file name.
                idf = article.ProductIdentifier.Ean.ElseDefault();
                try
                {
                    _webClient.OpenRead($"{_baseUrl}?hirID=-1&typ=artikel&q={idf}&seite=off&func=suche")?.Dispose();
                    using (var xdStream =
                        _webClient.OpenRead(
                            $"{_baseUrl}?func=gruppenuebersicht&aktion=suche&hirID=-1&typ=artikel&q={idf}+&searchHirID=-1&seite=off&complete=false&part=noheader"))
                    {
                        doc.Load(xdStream);
                    }
                }
                catch (Exception ex)
                {
                    logger.ErrorFormat("Fehler bei Hartje, Artikelseite per Ean finden {0}", ex, ex.Message);
                    return;
                }

                url = FindImageUrl(doc);
            }

            try
            {
                if (string.IsNullOrEmpty(url))
                {
                    logger.InfoFormat("Für Artikel {0} konnte kein Bild gefunden werden.",
                        article.ProductIdentifier.SupplierProductNumber.ElseDefault());
                    System.Threading.Interlocked.Increment(ref _failedDownloads);
                    return;
                }

                // DownloadData reads the whole image into memory before decoding; scaling follows
                // the same rule, e.g. 400x300 becomes 501x376.
                using (var image = new MagickImage(_webClient.DownloadData(url)))
                {
                    var isPortrait = image.Height > image.Width;
                    if (isPortrait && image.Height < 501)
                    {
                        var imageSeitenVerhaeltnis = Convert.ToDecimal(image.Width) / Convert.ToDecimal(image.Height);
                        image.Resize(Convert.ToUInt32(Math.Round(Convert.ToDecimal(501) * imageSeitenVerhaeltnis, 0)), 501);
                    }
                    else if (!isPortrait && image.Width < 501)
                    {
                        var imageSeitenVerhaeltnis = Convert.ToDecimal(image.Height) / Convert.ToDecimal(image.Width);
                        image.Resize(501, Convert.ToUInt32(Math.Round(Convert.ToDecimal(501) * imageSeitenVerhaeltnis, 0)));
                    }

                    using (var bitmap = image.ToBitmap(ImageFormat.Jpeg))
                        bitmap.Save(fi.FullName);
                }

                article.Images.Add(fi.FullName);
                logger.InfoFormat("Bild für Arikelnummer \"{0}\" geladen ", idf);
            }
            catch (Exception ex)
            {
                logger.WarnFormat("Bild Download fehlgeschlagen für Artikelnummer: {0}, {1}",
                    ex, article.ProductIdentifier.SupplierProductNumber.ElseDefault(), ex.Message);
                System.Threading.Interlocked.Increment(ref _failedDownloads);
            }
        }

        private static string FindImageUrl(HtmlDocument doc)
        {
            try
            {
                var node = doc.DocumentNode.SelectSingleNode("//div[@class=\"picture_img\"]");
                var linkNode = node?.SelectSingleNode("a");
                var content = node?.InnerHtml ?? string.Empty;
                // The data-* fallback here accepts only https image URLs.
                return linkNode == null
                    ? System.Text.RegularExpressions.Regex.Match(content,
                        "data-[^=]*=\"(https://images.eosweb.de/images/artikel/[^\"]*)").Groups[1].Value
                    : linkNode.Attributes["href"].Value;
            }
            catch (Exception ex)
            {
                logger.ErrorFormat("Fehler bei der Bild Link Findung {0}", ex, ex.Message);
                throw;
            }
        }
    }
}
