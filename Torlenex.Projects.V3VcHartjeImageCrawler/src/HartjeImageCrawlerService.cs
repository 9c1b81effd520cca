/*
 * Downloads product images for a sales article and its variants from the Hartje shop site and
 * keeps them as .jpg files in a local cache folder. The constructor logs in once, and the session
 * cookies it receives sit in one CookieContainer that every later request shares. CrawlImages runs
 * LoadArticlePictures on a pool task for the article and then for each feature combination.
 * LoadArticlePictures reuses a cached file if there is one. Otherwise it gets the result page from
 * CrawleDocument (a search call, then the overview page) and the link from FindImageUrl, retries
 * by EAN when the supplier number yields no link, and scales small images up before saving.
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
    public class HartjeImageCrawlerService : ImporterImageCrawlerBaseService
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(HartjeImageCrawlerService));
        private readonly CookieContainer _cookieContainer;
        private readonly string _imageCachePath;

        /// <summary>
        /// Updated through Interlocked because each CrawlImages call runs on its own pool task, so
        /// calls for different articles can overlap.
        /// </summary>
        private int _existingImages, _failedDownloads;

        public HartjeImageCrawlerService([NotNull] SupplierModel supplier,
            [NotNull] PluginPropertiesModel[] properties,
            [NotNull] IStorageLogSession logSession,
            [NotNull] ILieferant jtlSupplier) : base(supplier, properties, logSession, jtlSupplier)
        {
            // A missing CachePath entry falls back to the system temp folder; SingleOrDefault
            // throws if the key occurs more than once in Properties.
            _imageCachePath = Properties.SingleOrDefault(x => x.Key == "CachePath")?.Value ?? Path.GetTempPath();
            _cookieContainer = new CookieContainer();
            // ServicePointManager settings are process-wide, so this affects every HTTP request in
            // the process; form posts are then sent without waiting for a 100-Continue reply.
            ServicePointManager.Expect100Continue = false;

            // The login runs on a WebClientEx that keeps its cookies in _cookieContainer, so later
            // requests from CreateRequest carry this session.
            using (var wc = CreateWebClient())
            {
                wc.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                var obfuscator = this.GetDependencyResolver().Resolve<IObfuscateService>();
                // Both credentials are URL-escaped into a form body, and a null user name or
                // password is sent as an empty field.
                var response =
                    wc.UploadString("https://www5.eosweb.de/eosweb/index.php?func=login",
                        $"username={Uri.EscapeDataString(Supplier.UserName ?? string.Empty)}&password={Uri.EscapeDataString(obfuscator.DeObfuscate(Supplier.Password) ?? string.Empty)}");
                logger.TraceFormat(response);
                wc.Headers.Remove(HttpRequestHeader.ContentType);
            }
        }

        /// <summary>
        /// Any exception from the main article or a variant is logged and ends the loop, so the
        /// returned task completes without fault and the remaining variants of that article are
        /// skipped.
        /// </summary>
        public override System.Threading.Tasks.Task CrawlImages(SalesProduct article) => System.Threading.Tasks.Task.Run(() =>
        {
            try
            {
                LoadArticlePictures(article);

                foreach (var pfc in article.ProductFeatureCombinations)
                    LoadArticlePictures(pfc.Product);
            }
            catch (Exception ex)
            {
                logger.Error($"{Name} - Bilderdownload fehlgeschlagen!", ex);
            }
        });

        private WebClient CreateWebClient()
        {
            // The client writes its cookies into the shared container, and its constructor already
            // sends one request to choose a server node before any login post.
            return new WebClientEx(container: _cookieContainer);
        }

        /// <summary>
        /// Every request shares _cookieContainer so cookies set by the search call reach the follow-up detail
        /// call; timeout is 20 seconds.
        /// </summary>
        private WebRequest CreateRequest(Uri uri)
        {
            var req = WebRequest.CreateHttp(uri);
            req.CookieContainer = _cookieContainer;
            req.UserAgent = "Mozilla/5.0 (Windows NT 6.2; WOW64; rv:22.0) Gecko/20100101 Firefox/22.0";
            req.Timeout = 20000;
            return req;
        }

        private WebRequest CreateRequest(string uri)
        {
            return CreateRequest(new Uri(uri));
        }

        /// <summary>
        /// Two GETs in fixed order: the search response is closed unread, so only cookies it sets
        /// carry over through the shared container; then the group overview page with part=noheader
        /// is parsed. A WebException from either step is logged and rethrown to the caller.
        /// </summary>
        private HtmlDocument CrawleDocument(string productId)
        {
            var searchRequest =
                CreateRequest($"http://www5.eosweb.de/eosweb/index.php?hirID=-1&typ=artikel&q={productId}&seite=off&func=suche");
            try
            {
                searchRequest.GetResponse().Close();
            }
            catch (WebException ex)
            {
                logger.ErrorFormat("Fehler bei der Anforderung der Suche, {0}", ex, ex.Message);
                throw;
            }

            var doc = new HtmlDocument();
            var resultRequest = CreateRequest(
                $"http://www5.eosweb.de/eosweb/index.php?func=gruppenuebersicht&aktion=suche&hirID=-1&typ=artikel&q={productId}+&searchHirID=-1&seite=off&complete=false&part=noheader");
            try
            {
                using (var stream = resultRequest.GetResponse().GetResponseStream())
                {
                    doc.Load(stream);
                }
            }
            catch (WebException ex)
            {
                logger.ErrorFormat("Fehler bei der Anforderung der Artikel Detail Seite, {0}", ex, ex.Message);
                throw;
            }

            return doc;
        }

        private void LoadArticlePictures(SalesProduct article)
        {
            var imageMainPath = _imageCachePath;
            var idf = article.ProductIdentifier.SupplierProductNumber.ElseDefault();
            // Articles without a supplier product number get no image and are not counted as
            // failed.
            if (string.IsNullOrEmpty(idf)) return;
            // The cache name depends only on the supplier number, e.g. CachePath C:\cache and
            // number 12345 give C:\cache\veloconnect\hartje\12345.jpg; the EAN fallback below
            // still saves under this name.
            var fi = new FileInfo(Path.Combine(imageMainPath, "veloconnect", "hartje", $"{idf}.jpg"));
            if (fi.Directory?.Exists != true)
                fi.Directory?.Create();

            // A cached file is reused without any network request.
            if (fi.Exists)
            {
                System.Threading.Interlocked.Increment(ref _existingImages);
                article.Images.Add(fi.FullName);
                return;
            }

            // If CrawleDocument throws, this empty document stays; FindImageUrl then returns an
            // empty string and the EAN path below is tried.
            var doc = new HtmlDocument();
            try
            {
                doc = CrawleDocument(idf);
            }
            catch (Exception ex)
            {
                logger.ErrorFormat("Fehler bei Hartje, Artikelseite per Artikelnummer finden {0}", ex, ex.Message);
            }

            string url;
            try
            {
                url = FindImageUrl(doc);
            }
            catch (Exception ex)
            {
                logger.WarnFormat("Bild Download fehlgeschlagen für Artikelnummer: {0}, {1}",
                    ex, article.ProductIdentifier.SupplierProductNumber.ElseDefault(), ex.Message);
                _failedDownloads++;
                System.Threading.Interlocked.Increment(ref _failedDownloads);
                return;
            }

            // Fallback search by EAN when the supplier number gave no link; without an EAN the
            // article is left without an image and uncounted.
            if (string.IsNullOrWhiteSpace(url))
            {
                if (!article.ProductIdentifier.Ean.HasValue) return;
                idf = article.ProductIdentifier.Ean.ElseDefault();
                try
                {
                    doc = CrawleDocument(idf);
                }
                catch (Exception ex)
                {
                    logger.ErrorFormat("Fehler bei Hartje, Artikelseite per Ean finden {0}", ex, ex.Message);
                    return;
                }

                // Unlike the first lookup this call has no try around it, so an exception from
                // FindImageUrl goes up to the catch in CrawlImages.
                url = FindImageUrl(doc);
            }

            try
            {
                // An empty url here means the EAN search found nothing either, because a blank
                // first result always leads through the EAN block.
                if (string.IsNullOrEmpty(url))
                {
                    logger.InfoFormat("Für Artikel {0} konnte kein Bild gefunden werden.",
                        article.ProductIdentifier.SupplierProductNumber.ElseDefault());
                    _failedDownloads++;
                    System.Threading.Interlocked.Increment(ref _failedDownloads);
                    return;
                }

                // The image is fetched with the shared session cookies and decoded by Magick.NET
                // straight from the response stream.
                using (var response = CreateRequest(url).GetResponse())
                using (var image = new MagickImage(response.GetResponseStream()))
                {
                    // If the longer side is under 501 pixels, it is scaled to 501 and the other
                    // side keeps the ratio; a square counts as landscape. Example: 300x400 gives
                    // ratio 0.75 and 501*0.75 = 375.75, rounded to 376, so 376x501; 400x300
                    // becomes 501x376; larger images stay unchanged.
                    var isPortrait = image.Height > image.Width;
                    if (isPortrait && image.Height < 501)
                    {
                        var imageSeitenVerhaeltnis = Convert.ToDecimal(image.Width) / Convert.ToDecimal(image.Height);
                        // Math.Round on a decimal rounds exact halves to the even neighbour.
                        image.Resize(Convert.ToUInt32(Math.Round(Convert.ToDecimal(501) * imageSeitenVerhaeltnis, 0)), 501);
                    }
                    else if (!isPortrait && image.Width < 501)
                    {
                        var imageSeitenVerhaeltnis = Convert.ToDecimal(image.Height) / Convert.ToDecimal(image.Width);
                        image.Resize(501, Convert.ToUInt32(Math.Round(Convert.ToDecimal(501) * imageSeitenVerhaeltnis, 0)));
                    }

                    // Written to the cache path, where the next call for the same supplier number
                    // finds it and skips the download.
                    using (var bitmap = image.ToBitmap(ImageFormat.Jpeg))
                        bitmap.Save(fi.FullName);
                }

                // The article keeps the full local path as its image reference.
                article.Images.Add(fi.FullName);
                logger.InfoFormat("Bild für Arikelnummer \"{0}\" geladen ", idf);
            }
            catch (Exception ex)
            {
                logger.WarnFormat("Bild Download fehlgeschlagen für Artikelnummer: {0}, {1}",
                    ex, article.ProductIdentifier.SupplierProductNumber.ElseDefault(), ex.Message);
                _failedDownloads++;
                System.Threading.Interlocked.Increment(ref _failedDownloads);
            }
        }

        private static string FindImageUrl(HtmlDocument doc)
        {
            try
            {
                // Only a div whose class attribute is exactly picture_img matches; without it the
                // content is empty and the result is an empty string.
                var node = doc.DocumentNode.SelectSingleNode("//div[@class=\"picture_img\"]");
                var linkNode = node?.SelectSingleNode("a");
                var content = node?.InnerHtml ?? string.Empty;
                // A child anchor takes precedence and its href is returned. Otherwise the first
                // data-* attribute holding an http URL under images.eosweb.de/images/artikel/ is
                // used, and no match gives an empty string. An anchor without href throws, and the
                // exception is logged and rethrown.
                return linkNode == null
                    ? System.Text.RegularExpressions.Regex.Match(content,
                        "data-[^=]*=\"(http://images.eosweb.de/images/artikel/[^\"]*)").Groups[1].Value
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
