/*
 * Turns a Google-style product feed into sales products for one supplier. InitializeSessionAsync
 * must run first: it downloads the feed from the supplier endpoint, either plain XML or a zip
 * holding an XML entry. It keeps the channel element, builds the category tree from the feed's
 * supplier categories, its Google categories or both, and loads every item element into the shared
 * item list. Fetch then maps each stored item through CreateArticle, which reads names,
 * identifiers, images, categories, price, weight, grouping and stock into a sales product with one
 * supplier product. CreateArticle also reads the channel and Tree set during initialization, so
 * calling Fetch before initialization yields nothing.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using Catel.IoC;
using Common.Logging;
using JetBrains.Annotations;
using Torlenex.Core.Model;
using Torlenex.Core.Saver;
using Torlenex.Core.Store;
using Torlenex.Core.Store.Model;
using Torlenex.Projects.SupplyConnect.Models;
using Torlenex.Projects.SupplyConnect.Plugins;
using Torlenex.Utils.Linq;
using Torlenex.Utils.Service;
using Torlenex.Utils.Value;
using Torlenex.Projects.SupplyConnect.Storage.Repository;
using Torlenex.Projects.SupplyConnect.ViewModels;

namespace Torlenex.Projects.ScGoogleFeedSource.Services
{
    class GoogleFeedSalesProductSession : SalesProductBaseSession
    {
        #region - Static Read Only -
        /// <summary>
        /// One logger shared by all sessions of this type; its messages carry the supplier name as
        /// a prefix.
        /// </summary>
        private static readonly ILog logger = LogManager.GetLogger(typeof(GoogleFeedSalesProductSession));
        #endregion

        #region - Reserved -
        [NotNull]
        private readonly IObfuscateService _obfuscateService;
        private readonly IGoogleCategoryTaxonomyService _googleCategoryTaxonomyService;
        /// <summary>
        /// The feed's channel element, set by InitializeSessionAsync; CreateArticle falls back to
        /// its title when an item has no brand.
        /// </summary>
        private XElement _channel;
        #endregion

        #region - Required -
        private readonly int _supplierId;
        private readonly string _supplierName;
        /// <summary>
        /// Both flags are read once per session in the constructor; a missing property counts as
        /// true, and a value that fails to parse counts as false.
        /// </summary>
        private readonly bool _decodeDescription;
        private readonly bool _applyGoogleCat;
        private readonly IPriceGeneratorService _priceGenerator;
        #endregion

        #region - Collections -
        /// <summary>
        /// Item elements of the current feed, replaced on each InitializeSessionAsync and read by
        /// TotalItems and Fetch.
        /// </summary>
        private readonly IList<XElement> _itemsList = new List<XElement>();
        #endregion

        /// <summary>
        /// The three null checks run after the base constructor call, so they only guard this
        /// class's own use of the arguments.
        /// </summary>
        public GoogleFeedSalesProductSession([NotNull] SourceBaseService service, [NotNull] ICalculationService calculationService, IAvailabilityRepository availabilityRepository, [NotNull] IObfuscateService obfuscateService) : base(service, calculationService, availabilityRepository)
        {
            if (service == null) throw new ArgumentNullException(nameof(service));
            if (calculationService == null) throw new ArgumentNullException(nameof(calculationService));
            if (obfuscateService == null) throw new ArgumentNullException(nameof(obfuscateService));
            _obfuscateService = obfuscateService;
            _googleCategoryTaxonomyService = this.GetDependencyResolver().Resolve<IGoogleCategoryTaxonomyService>();
            _supplierId = service.Supplier.SupplierId ?? 0;
            // The supplier name is taken from the first non-blank of three values: the supplier
            // number, then the company name, then the configured supplier name. It is stored on
            // every product and supplier product.
            _supplierName = service.JtlSupplier?.LieferantNummer;
            // For example, "False" or a missing property gives false or true as expected, while
            // "no" fails bool.TryParse and also gives false.
            _decodeDescription = bool.TryParse(service.Supplier.Properties.GetProperty("DecodeDescription", bool.TrueString), out bool decodeDescription) && decodeDescription;
            _applyGoogleCat = bool.TryParse(service.Supplier.Properties.GetProperty("ApplyGoogleCat", bool.TrueString), out bool applyGoogleCat) && applyGoogleCat;
            if (string.IsNullOrWhiteSpace(_supplierName)) _supplierName = service.JtlSupplier?.Firma;
            if (string.IsNullOrWhiteSpace(_supplierName)) _supplierName = service.Supplier.Name;
            _priceGenerator = this.GetDependencyResolver().Resolve<IPriceGeneratorService>();
            logger.InfoFormat("{1}) Daten werden dem Lieferanten {0} zugeordnet.", service.JtlSupplier?.Firma ?? service.Supplier.Name, service.Supplier.Name);
        }

        /// <summary>
        /// Zero until InitializeSessionAsync has filled the item list.
        /// </summary>
        public override int TotalItems => _itemsList.Count;
        /// <summary>
        /// The body runs lazily: the count is logged on the first MoveNext, and the closing log
        /// line is written only when the caller enumerates to the end.
        /// </summary>
        public override IEnumerable<ISalesProductItem> Fetch()
        {
            logger.InfoFormat("{2}) Insgesamt {0} Artikel gefunden", TotalItems, null, Service.Supplier.Name);
            Service.LogSession.LogDebug("Insgesamt {0} Artikel gefunden.", TotalItems);
            // Items are converted on several threads through PLINQ without AsOrdered, so
            // CreateArticle runs concurrently and the yielded order need not follow the feed
            // order.
            var articleItems = _itemsList.AsParallel().Select(CreateArticle);
            foreach (var articleItem in articleItems)
            {
                yield return articleItem;
            }

            logger.InfoFormat("{0}) Artikel abgerufen", Service.Supplier.Name);
        }

        /// <summary>
        /// Downloads and parses the feed, builds Tree and refills the item list. The request is
        /// synchronous, and it returns true whenever no exception escapes, even when no category
        /// tree could be built.
        /// </summary>
        public override async Task<bool> InitializeSessionAsync(CancellationToken cancellationToken)
        {
            await base.InitializeSessionAsync(default(CancellationToken));
            var request = WebRequest.CreateHttp(Service.Supplier.EndpointUrl);
            var password = _obfuscateService.DeObfuscate(Service.Supplier.Password);
            if (!string.IsNullOrEmpty(Service.Supplier.UserName) && !string.IsNullOrEmpty(password))
                request.Credentials = new NetworkCredential(Service.Supplier.UserName, password);
            request.Method = WebRequestMethods.Http.Get;
            XElement contentDocument = null;
            using (var wr = request.GetResponse())
            {
                var isZip = false;
                var isXml = false;
                // The response type decides the parsing path: a content type containing "zip" is
                // unpacked, one containing "xml" is parsed directly, and anything else aborts
                // initialization.
                if (wr.ContentType.ToLower().Contains("zip")) isZip = true;
                else if (wr.ContentType.ToLower().Contains("xml")) isXml = true;
                else throw new InvalidOperationException("Keine gültige Datei");
                if (isZip)
                {
                    using (var zip = new ZipArchive(wr.GetResponseStream()))
                    {
                        // Every entry whose name contains "xml" is loaded in turn, so with several
                        // such entries the last one replaces the earlier documents.
                        foreach (var entry in zip.Entries)
                        {
                            if (entry.Name.ToLower().Contains("xml"))
                            {
                                using (var xmlStream = entry.Open())
                                {
                                    contentDocument = XElement.Load(xmlStream);
                                }
                            }
                        }
                    }
                }
                else if (isXml) contentDocument = XElement.Load(wr.GetResponseStream());
            }
            
            // Reached when a zip held no matching entry, or when a matching entry produced no
            // element.
            if (contentDocument == null) throw new InvalidOperationException();
            _channel = contentDocument.Element(GoogleFeedStatics.Single.ChannelRoot);
            ICollection<SupplierCategory> categoryTree = new List<SupplierCategory>();
            if (_channel == null) throw new InvalidOperationException("Das angeforderte XML Dokument enthält kein Element Namens channel");
            Service.LogSession.LogInfo("Kategorien werden abgerufen");
            logger.InfoFormat(Service.Supplier.Name + ") Rufe Kategorien ab");
            // Category errors are caught and logged below, so a feed without usable categories
            // still loads its items and only Tree stays unbuilt.
            try
            {
                var items = _channel.Elements(GoogleFeedStatics.Multi.Item).ToArray();
                // The crawl also reports through isGoogleCategoryId whether the feed's Google
                // categories are numeric ids, which decides below whether the taxonomy CSV is
                // fetched.
                var categoryCrawleResult = _googleCategoryTaxonomyService.CrawleGoogleCategories(items, out var isGoogleCategoryId);
                var googleCategories = categoryCrawleResult as SupplierCategory[] ?? categoryCrawleResult.ToArray();
                var supplierCategories = _googleCategoryTaxonomyService.CrawleSupplierCategories(items).ToArray();


                var hasGoogleCategories = false;
                var supplierCategoriesAvailable = false;


                // The ">ohne_kategorie" entry is not counted, so a feed where every item has that
                // entry counts as having no Google categories.
                if (googleCategories.Any(x => x.CategoryId != ">ohne_kategorie")) hasGoogleCategories = true;
                if (supplierCategories.Any()) supplierCategoriesAvailable = true;
                // Supplier categories are used alone when they exist and no real Google category
                // does. Every other case, including a feed with neither kind, goes to the branch
                // below.
                if (!hasGoogleCategories && supplierCategoriesAvailable)
                {
                    categoryTree.AddRange(supplierCategories);
                }
                else
                {
                    // The taxonomy CSV location comes from the supplier property, with a localized
                    // default URL used when the property is missing.
                    var googleCategoryCsvPath = Service.Supplier.Properties.GetProperty("GoogleCategoryTreePath", this.GetDependencyResolver().Resolve<Catel.Services.ILanguageService>().GetString("GfGoogleCategoryTaxonomyUrl_de_DE"));
                    if (isGoogleCategoryId && googleCategoryCsvPath != null)
                    {
                        using (var response = WebRequest.CreateHttp(googleCategoryCsvPath).GetResponse())
                        {
                            using (var stream = response.GetResponseStream())
                            {
                                if (stream != null)
                                {
                                    var crawleGoogleCategoryCsvTree = _googleCategoryTaxonomyService.CrawleCategoryCsv(stream);
                                    // When the feed carries category ids, the downloaded taxonomy
                                    // is merged into the crawled Google categories.
                                    googleCategories = _googleCategoryTaxonomyService.MergeGoogleCategoryTreeWithProductTree(crawleGoogleCategoryCsvTree, googleCategories).ToArray();
                                }
                            }
                        }
                    }

                    // Google categories are used alone only when the feed has no supplier
                    // categories; otherwise both trees are combined.
                    if (hasGoogleCategories && !supplierCategoriesAvailable)
                    {
                        categoryTree.AddRange(googleCategories);
                    }
                    else
                    {
                        categoryTree.AddRange(_googleCategoryTaxonomyService.CombineCategorieTrees(supplierCategories, googleCategories));
                    }
                }
                
            }
            catch (Exception ex)
            {
                Service.LogSession.LogError("Der Lieferant unterstützt kein Abruf des Kategorie Baums", ex);
                logger.ErrorFormat("Der Lieferant {0} Unterstützt keinen Abruf des Kategorie Baums. [{1}]", Service.Supplier.Name, ex.Message );
            }
            // With an empty category list Tree is not assigned here and keeps whatever value it
            // already had.
            if (categoryTree.Any())
            {
                var count = categoryTree.Count;
                logger.InfoFormat("{1}) {0} Kategorien gefunden", count, Service.Supplier.Name);
                Service.LogSession.LogInfo("Es wurden {0} Kategorien abgerufen", count);
                logger.InfoFormat("{0}) Baue Kategory Baum", Service.Supplier.Name);
                Tree = ProcessCategoryTree(categoryTree);

            }

            if (Tree == null)
            {
                Service.LogSession.LogError("Es konnte kein Kategoriebaum gebaut werden.", null);
                logger.ErrorFormat("Es konnte zum Lieferanten {0} kein Kategorie (Warengruppen) Baum aufgebaut werden", Service.Supplier.Name);
            }

            // The list is cleared first so a repeated initialization does not duplicate items from
            // an earlier feed.
            _itemsList.Clear();
            _itemsList.AddRange(_channel.Elements(GoogleFeedStatics.Multi.Item).ToArray());
            return true;
        }

        /// <summary>
        /// Builds one sales product from a feed item. It runs in parallel from Fetch, so it only
        /// reads shared session fields and writes to objects it creates itself.
        /// </summary>
        private ISalesProductItem CreateArticle(XElement detail)
        {
            var article = CreateSalesProduct();
            // Title, brand, part number and GTIN are HTML-decoded, while the description is
            // decoded only when the DecodeDescription setting is on.
            article.ProductName = detail.Element(GoogleFeedStatics.Single.Title)?.Value.May(WebUtility.HtmlDecode);
            if (_decodeDescription) article.Description = detail.Element(GoogleFeedStatics.Single.Description)?.Value.May(WebUtility.HtmlDecode);
            else article.Description = detail.Element(GoogleFeedStatics.Single.Description)?.Value;
            // Feed items carry no own product number, so it is explicitly left empty.
            article.ProductIdentifier.ProductNumber = May<string>.NoValue;
            article.ProductIdentifier.SupplierProductNumber = detail.Element(GoogleFeedStatics.Single.SupplierProductNumber)?.Value;
            // Without a brand element the channel title is used as the manufacturer, and without
            // either the manufacturer is left with no value.
            var manufactor = detail.Element(GoogleFeedStatics.Single.Brand)?.Value ?? _channel.Element(GoogleFeedStatics.Single.Title)?.Value;
            article.ProductIdentifier.Manufactor = May.Select(manufactor != null ? (May<string>)manufactor : May<string>.NoValue, WebUtility.HtmlDecode);
            article.ProductIdentifier.ManufactorProductNumber = detail.Element(GoogleFeedStatics.Single.ManufactorPartNumber)?.Value.May(WebUtility.HtmlDecode);
            article.ProductIdentifier.SupplierId = _supplierId;
            if (!string.IsNullOrEmpty(_supplierName)) article.ProductIdentifier.Supplier = _supplierName;
            article.ProductIdentifier.Ean = detail.Element(GoogleFeedStatics.Single.Gtin)?.Value.May(WebUtility.HtmlDecode);
            article.TaxRate = CalculationService.DefaultTaxRate;

            var imageLink = detail.Element(GoogleFeedStatics.Single.ImageLink);
            if (imageLink != null)
            {
                article.Images.Add(imageLink.Value);
                
            }

            foreach (var image in detail.Elements(GoogleFeedStatics.Multi.AdditionalImageLinks).Select(x => x.Value))
            {
                article.Images.Add(image);
            }

            // Category lookup needs the tree built during initialization; without it the product
            // gets no categories.
            if (Tree != null)
            {
                article.Categories.AddRange(_googleCategoryTaxonomyService.FindCategory(Tree, detail));
            }

            // The raw Google category text is stored as a function attribute named "googlecat"
            // only when ApplyGoogleCat is enabled and the item has a non-empty value.
            if (_applyGoogleCat)
            {
                var googleCat = detail.Element(GoogleFeedStatics.Single.GoogleProductCategory)?.Value;
                if (!string.IsNullOrEmpty(googleCat))
                {
                    article.FunktionsAttribute.Add("googlecat", googleCat);
                }
            }

            // The price text is stripped of "EUR" and parsed with the invariant culture, so "19.99
            // EUR" becomes 19.99; when a comma is the last separator, as in "19,99", it is read as
            // the decimal separator with the German culture, and any other currency suffix makes
            // the parse fail and leaves no price.
            var priceText = detail.Element(GoogleFeedStatics.Single.Price)?.Value.Replace("EUR", "").Trim();
            // The separator check picks the culture: "1.234,50" ends with a comma and is read as
            // German, giving 1234.50.
            var priceCulture = priceText != null && priceText.LastIndexOf(',') > priceText.LastIndexOf('.') ? CultureInfo.GetCultureInfo("de-DE") : CultureInfo.InvariantCulture;
            if (decimal.TryParse(priceText, NumberStyles.Currency, priceCulture,
                out var basePrice))
            {
                // The parsed feed price is handed to the price generator as a net amount and
                // stored as the recommended retail price.
                var price = _priceGenerator.CreatePrice(basePrice, PricePurity.Net, null);
                article.RecommdedRetailPrice = price;
            }
            else
            {
                article.RecommdedRetailPrice = May<MoneyItem>.NoValue;
            }

            // The unit is detected from the text before the unit letters are removed and the
            // number is parsed with the invariant culture, so the result is in kilograms. For
            // example "500 g" gives 0.5, "2 lb" gives 0.90718474, "16 oz" gives about 0.45359, and
            // "1.2 kg" stays 1.2.
            var shipmentWeightString = detail.Element(GoogleFeedStatics.Single.ShippingWeight)?.Value;
            if (!string.IsNullOrEmpty(shipmentWeightString))
            {
                // "kg" also contains "g", so grams are recognized only when "kg" is absent.
                var isGramm = shipmentWeightString.ToLower().Contains("g") && !shipmentWeightString.ToLower().Contains("kg");
                var isImperial = shipmentWeightString.ToLower().Contains("oz");
                var isPound = shipmentWeightString.ToLower().Contains("lb");
                shipmentWeightString = shipmentWeightString.Replace("kg", "").Replace("g", "").Replace("lb", "").Replace("oz", "").Trim();
                if (decimal.TryParse(shipmentWeightString, NumberStyles.Number, CultureInfo.InvariantCulture, out var shipmentWeight))
                {
                    if (isGramm) shipmentWeight *= 0.001m;
                    else if (isPound) shipmentWeight *= 0.45359237m;
                    if (isImperial) shipmentWeight *= 0.0283495m;
                    article.ShipmentWeight = shipmentWeight;
                }
            }


            // The supplier product is keyed by the same supplier id, name and supplier product
            // number as the sales product, and is named after the decoded title or the default
            // value when there is none.
            var vendorArticle = CreateSupplierProduct(_supplierId, null, _supplierName, detail.Element(GoogleFeedStatics.Single.SupplierProductNumber)?.Value, article.ProductName.ElseDefault());
            vendorArticle.PurchasePrice = article.PurchasePrice;

            DetectGroupingInfos(detail, article);

            // A numeric quantity element sets the stock directly and makes CalculateStock skip
            // availability. The quantity is parsed with the current thread culture.
            if (decimal.TryParse(detail.Element(GoogleFeedStatics.Single.Quantity)?.Value, out var stock)) vendorArticle.SupplierStock = stock;
            CalculateStock(detail, article, vendorArticle);
            article.SupplierProducts.Add(vendorArticle);
            // The source item element is kept with the result, together with an already completed
            // task.
            return new SalesProductItem(article, detail, Task.FromResult<object>(null));
        }

        /// <summary>
        /// Adds variant attributes only for items that carry an item group id. The group key is set
        /// only when at least one of size, color, gender, pattern or material was found, so a group
        /// id with no attributes leaves the grouping empty.
        /// </summary>
        private static void DetectGroupingInfos(XElement detail, SalesProduct article)
        {
            var grpId = detail.Element(GoogleFeedStatics.Single.Grp.ItemGroupId)?.Value;
            if (string.IsNullOrEmpty(grpId)) return;
            var size = detail.Element(GoogleFeedStatics.Single.Grp.Size)?.Value;
            if (!string.IsNullOrEmpty(size)) article.ProductGrouping.Add("size", size);
            var color = detail.Element(GoogleFeedStatics.Single.Grp.Color)?.Value;
            if (!string.IsNullOrEmpty(color)) article.ProductGrouping.Add("color", color);
            var gender = detail.Element(GoogleFeedStatics.Single.Grp.Gender)?.Value;
            if (!string.IsNullOrEmpty(gender)) article.ProductGrouping.Add("gender", gender);
            var pattern = detail.Element(GoogleFeedStatics.Single.Grp.Pattern)?.Value;
            if (!string.IsNullOrEmpty(pattern)) article.ProductGrouping.Add("pattern", pattern);
            var material = detail.Element(GoogleFeedStatics.Single.Grp.Material)?.Value;
            if (!string.IsNullOrEmpty(material)) article.ProductGrouping.Add("material", material);
            if (article.ProductGrouping.Any()) article.ProductGrouping.Key = grpId;
        }

        /// <summary>
        /// Derives stock and delivery time from the availability text. It does nothing without an
        /// availability repository or when a quantity already set the stock.
        /// </summary>
        private void CalculateStock(XElement detail, SalesProduct article, MinimalSupplierProduct vendorArticle)
        {
            if (AvailabilityRepository == null) return;
            if (vendorArticle.SupplierStock.HasValue) return;
            // A missing availability element is treated as "out of stock". Values other than the
            // three cases below, such as "backorder", leave stock and delivery time unset.
            var availability = detail.Element(GoogleFeedStatics.Single.Availability)?.Value.ToLower() ?? "out of stock";
            switch(availability)
            {
                case "in stock":
                    // In-stock items always use the supplier's default delivery settings; only
                    // preorder and out-of-stock items consult the availability date.
                    vendorArticle.SupplierStock = AvailabilityRepository.GetPossibleDefaultStock(Statics.Available, Service.Supplier);
                    vendorArticle.TimeToDeliveryFromSupplier = Service.Supplier.DeliveryTimeFromSupplier;
                    vendorArticle.TimeToDelivery = Service.Supplier.DefaultDeliveryTime;
                    break;
                case "preorder":
                    vendorArticle.SupplierStock = AvailabilityRepository.GetPossibleDefaultStock(Statics.PreOrder, Service.Supplier);
                    CalculateDeliveryTime(detail, vendorArticle);
                    break;
                case "out of stock":
                    vendorArticle.SupplierStock = AvailabilityRepository.GetPossibleDefaultStock(Statics.OutOfStock, Service.Supplier);
                    CalculateDeliveryTime(detail, vendorArticle);
                    break;
            }
        }

        /// <summary>
        /// Sets the delivery time from the item's availability date when the supplier enables
        /// expected-date calculation, and otherwise uses the supplier defaults.
        /// </summary>
        private void CalculateDeliveryTime(XElement detail, MinimalSupplierProduct vendorArticle)
        {
            var availablilityDate = detail.Element(GoogleFeedStatics.Single.AvailabilityDate)?.Value;
            if (Service.Supplier.CalculateExpectedDeliveryDate)
            {
                if (detail.Element(GoogleFeedStatics.Single.AvailabilityDate)?.Value != null)
                {
                    // An unparsable date returns without touching the delivery fields. Parsing
                    // uses the current thread culture.
                    if (!DateTime.TryParse(availablilityDate, out var exDateTime)) return;
                    // Today starts at midnight, so a date two days and six hours ahead gives
                    // Math.Ceiling(2.25) = 3 days. A date today or in the past falls back to the
                    // defaults.
                    var days = exDateTime - DateTime.Today;
                    if (days > TimeSpan.Zero)
                    {
                        // A computed day count is marked as not coming from the supplier's
                        // delivery time setting.
                        vendorArticle.TimeToDeliveryFromSupplier = false;
                        vendorArticle.TimeToDelivery = Convert.ToInt32(Math.Ceiling(days.TotalDays));
                    }
                    else
                    {
                        vendorArticle.TimeToDeliveryFromSupplier = Service.Supplier.DeliveryTimeFromSupplier;
                        vendorArticle.TimeToDelivery = Service.Supplier.DefaultDeliveryTime;
                    }
                }
                else
                {
                    vendorArticle.TimeToDeliveryFromSupplier = Service.Supplier.DeliveryTimeFromSupplier;
                    vendorArticle.TimeToDelivery = Service.Supplier.DefaultDeliveryTime;
                }
            }
            else
            {
                vendorArticle.TimeToDeliveryFromSupplier = Service.Supplier.DeliveryTimeFromSupplier;
                vendorArticle.TimeToDelivery = Service.Supplier.DefaultDeliveryTime;
            }
        }

        /// <summary>
        /// Builds a tree under an unnamed root node. Categories with a blank parent id become
        /// top-level nodes, and ProcessLevel attaches their descendants.
        /// </summary>
        private static KategoryItem ProcessCategoryTree(IEnumerable<SupplierCategory> categories)
        {
            if (categories == null) return null;
            var schemaGroups = categories.ToArray();
            var tree = new KategoryItem();
            // A category whose parent id matches no category's id is never reached from a
            // top-level node and so does not appear in the tree.
            var parents = schemaGroups.Where(x => string.IsNullOrWhiteSpace(x.ParentCategoryId));

            foreach (var group in parents)
            {
                tree.Add(ProcessLevel(@group, schemaGroups));
            }
            return tree;
        }

        /// <summary>
        /// Creates a node holding the category name, with its id as the tag, then recursively adds
        /// every category whose parent id equals this id. Ids are compared as exact, case-sensitive
        /// strings.
        /// </summary>
        private static KategoryItem ProcessLevel(SupplierCategory group, SupplierCategory[] schemaGroups)
        {
            var kat = new KategoryItem
            {
                Name = group.Name,
                Tag = group.CategoryId
            };
            var childs = schemaGroups.Where(x => x.ParentCategoryId == group.CategoryId);
            foreach (var child in childs)
            {
                kat.Add(ProcessLevel(child, schemaGroups));
            }
            return kat;
        }
    }
}
