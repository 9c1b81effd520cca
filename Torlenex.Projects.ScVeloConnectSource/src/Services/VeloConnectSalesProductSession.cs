using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Catel.IoC;
using Common.Logging;
using JetBrains.Annotations;
using Torlenex.Core.Model;
using Torlenex.Core.Store;
using Torlenex.Core.Store.Model;
using Torlenex.Projects.ScVeloConnectSource.Properties;
using Torlenex.Projects.SupplyConnect.Plugins;
using Torlenex.Projects.SupplyConnect.Storage.Repository;
using Torlenex.Projects.SupplyConnect.ViewModels;
using Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents;
using Torlenex.Utils.Service;
using Torlenex.Utils.Value;
using Torlenex.Veloconnect;
using Torlenex.Veloconnect.Exceptions;
using Torlenex.Veloconnect.Model.Catalog1_1;
using Torlenex.Veloconnect.Model.Order1_1;

namespace Torlenex.Projects.ScVeloConnectSource.Services
{
    internal class VeloConnectSalesProductSession : SalesProductBaseSession, ISalesProductFetchSession
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof (VeloConnectSalesProductSession));
        /// <summary>
        /// Scheme id whose groups become categories; memberships in any other scheme are ignored by
        /// CreateArticle.
        /// </summary>
        private readonly string _classificationSchemeId;
        [NotNull]
        private readonly IObfuscateService _obfuscateService;
        private readonly IPriceGeneratorService _priceGenerator;
        private readonly int _supplierId;
        private readonly string _supplierName;
        /// <summary>
        /// Page size passed to GetAllItemsDetails by both the bulk fetch and the single-product
        /// lookups.
        /// </summary>
        private readonly int _pageSize;
        /// <summary>
        /// Search opened by InitializeSessionAsync; null until then, so Fetch() and TotalItems
        /// depend on the call order.
        /// </summary>
        private IProductSearchContext _productContext;
        private IVeloConnectSession _session;
        /// <summary>
        /// Copied from the matching scheme's SingleMapping; when true, CreateArticle keeps only the
        /// first category it resolves for an item.
        /// </summary>
        private bool _singleMapping;

        public VeloConnectSalesProductSession(
            [NotNull] SourceBaseService service,
            [NotNull] ICalculationService calculationService,
            IAvailabilityRepository availabilityRepository,
            [NotNull] IObfuscateService obfuscateService)
            : base(service, calculationService, availabilityRepository)
        {
            // The base constructor has already run at this point, so these checks only guard this
            // class's own use of the arguments.
            if (service == null)
                throw new ArgumentNullException(nameof(service));
            if (calculationService == null)
                throw new ArgumentNullException(nameof(calculationService));
            if (obfuscateService == null)
                throw new ArgumentNullException(nameof(obfuscateService));
            _obfuscateService = obfuscateService;
            // A supplier without an id yields 0, and 0 is then written into every created product.
            _supplierId = Service.Supplier.SupplierId.GetValueOrDefault();
            // Name used on products falls back in order: supplier number, company name, then the
            // supplier's own name; the first value that is not blank wins.
            _supplierName = Service.JtlSupplier?.LieferantNummer;
            if (string.IsNullOrWhiteSpace(_supplierName))
                _supplierName = Service.JtlSupplier?.Firma;
            if (string.IsNullOrWhiteSpace(_supplierName))
                _supplierName = Service.Supplier.Name;
            // Supplier properties override both the scheme id and the page size; without them "WG"
            // and the setting DefaultPageSize are used.
            _classificationSchemeId = Service.Supplier.Properties.GetProperty<string>("ClassificationSchemeId",
                "WG");
            _pageSize = Service.Supplier.Properties.GetProperty("VcDefaultPageSize",
                Settings.Default.DefaultPageSize);
            _priceGenerator = this.GetDependencyResolver().Resolve<IPriceGeneratorService>();
        }

        /// <summary>
        /// Reports 0 before InitializeSessionAsync has opened a search.
        /// </summary>
        public override int TotalItems => _productContext?.TotalCount ?? 0;

        public override async Task<bool> InitializeSessionAsync(CancellationToken cancellationToken = default(CancellationToken))
        {
            // The token only keeps the work from starting if it is cancelled beforehand; once
            // running, connecting and reading categories are not interrupted. Exceptions from
            // Connect come back through the await.
            await Task.Factory.StartNew(() =>
            {
                VeloConnectContext context = new VeloConnectContext();
                _session = context.Connect(Service.Supplier.EndpointUrl, Service.Supplier.UserName,
                    _obfuscateService.DeObfuscate(Service.Supplier.Password));
                Service.LogSession.LogInfo("Kategorien werden abgerufen");
                logger.InfoFormat(Service.Supplier.Name + ") Rufe Kategorien ab");
                ClassificationScheme[] schemes = null;
                // Reset so that a repeated initialization without a usable scheme falls back to
                // multiple categories per item.
                _singleMapping = false;
                // Schemes are requested only when the session reports the feature; a not-supported
                // error is logged and leaves schemes null, while any other exception ends
                // initialization.
                if (_session.Supports.HasFlag(SupportedFeatures.GetClassificationScheme))
                {
                    try
                    {
                        schemes = _session.GetClassificationSchemes().ToArray();
                    }
                    catch (VeloConnectNotSupportedException e)
                    {
                        Service.LogSession.LogError("Der Lieferant unterstützt kein Abruf des Kategorie Baums", ex: e);
                        logger.ErrorFormat("Der Lieferant {0} Unterstützt keinen Abruf des Kategorie Baums. [{1}]",Service.Supplier.Name, e.Message);
                    }
                }
                else
                {
                    Service.LogSession.LogWarning("Der Lieferant unterstützt kein Abruf des Kategorie Baums");
                    logger.WarnFormat("Der Lieferant {0} Unterstützt keinen Abruf des Kategorie Baums.", Service.Supplier.Name);
                }
                // Without a scheme whose id equals the configured one, Tree is not assigned here
                // and CreateArticle uses raw group ids as categories.
                if (schemes != null && schemes.Any(x => x.ClassificationSchemeId?.Value == _classificationSchemeId))
                {
                    // Counts every item of the scheme, not only its groups.
                    int? countItems = schemes.FirstOrDefault(x => x.ClassificationSchemeId?.Value == _classificationSchemeId)
                        ?.Items.Count;
                    logger.InfoFormat("{1}) {0} Kategorien gefunden", countItems, Service.Supplier.Name);
                    Service.LogSession.LogInfo("Es wurden {0} Kategorien abgerufen", countItems);
                    logger.InfoFormat("{0}) Baue Kategory Baum", Service.Supplier.Name);
                    bool singleMapping;
                    Tree = ProcessClassificationSchemaTree(schemes.FirstOrDefault(x => x.ClassificationSchemeId?.Value == _classificationSchemeId),out singleMapping);
                    _singleMapping = singleMapping;
                }
                if (Tree == null)
                {
                    Service.LogSession.LogError("Es konnte kein Kategoriebaum gebaut werden.");
                    logger.ErrorFormat("Es konnte zum Lieferanten {0} kein Kategorie (Warengruppen) Baum aufgebaut werden", Service.Supplier.Name);
                }
                logger.InfoFormat("{0}) Starte Artikel suche", Service.Supplier.Name);
                // Opens the search whose results Fetch() later pages through; nothing is read from
                // it here.
                _productContext = _session.FindProducts("");
                logger.InfoFormat("{1}) Daten werden dem Lieferanten {0} zugeordnet.", Service.JtlSupplier?.Firma ?? Service.Supplier.Name, Service.Supplier.Name);
            }, cancellationToken).ConfigureAwait(false);
            // Always true once the task finishes; failures surface as exceptions instead.
            return true;
        }

        public override IEnumerable<ISalesProductItem> Fetch()
        {
            logger.InfoFormat("{2}) Insgesamt {0} Artikel gefunden, rufe diese in {1} Stappeln ab",_productContext.TotalCount, _pageSize, Service.Supplier.Name);
            Service.LogSession.LogDebug("Insgesamt {0} Artikel gefunden, rufe diese in {1} Stappeln ab", _productContext.TotalCount, _pageSize);
            var recommendedPrices = _session.RecommendedRetailPriceNet;
            // Lazy: pages are requested only as the caller enumerates, and items whose detail has
            // no Item come back null from CreateArticle and are dropped.
            var allItems = _productContext.GetAllItemsDetails(_pageSize).Select(x=> CreateArticle(x, recommendedPrices)).Where(x=> x != null);
            foreach (var articleItem in allItems)
            {
                yield return articleItem;
            }
            // Logged only when the caller enumerates to the end.
            logger.InfoFormat("{0}) Artikel abgerufen", Service.Supplier.Name);
        }

        /// <summary>
        /// Looks each known product up at the supplier: by the supplier's product number, then EAN,
        /// name, UPC and ASIN. The first identifier with exactly one hit gives the article, which
        /// keeps the known product's id and number; a product without such a hit is skipped.
        /// </summary>
        public IEnumerable<ISalesProductItem> Fetch(IEnumerable<SalesProduct> existingProducts)
        {
            var recommendedPrices = _session.RecommendedRetailPriceNet;
            foreach (var product in existingProducts)
            {
                var supplierProductNumber = product.SupplierProducts
                    .FirstOrDefault(x => x.ProductIdentifier.SupplierId == (May<int>)_supplierId)?.SupplierProductNumber ?? May<string>.NoValue;
                // Identifiers are tried lazily in this order, so the search stops at the first one
                // with exactly one hit. Example: no supplier number, an EAN with two hits and a
                // name with one hit gives the name's item.
                var detail = new[] { supplierProductNumber, product.ProductIdentifier.Ean, product.ProductName, product.ProductIdentifier.Upc, product.ProductIdentifier.Asin }
                    .Select(x => x.ElseDefault())
                    .Where(x => !string.IsNullOrWhiteSpace(x))
                    .Select(FindSingleProduct)
                    .FirstOrDefault(x => x != null);
                var article = detail == null ? null : CreateArticle(detail, recommendedPrices);
                if (article == null)
                    continue;
                // The found article starts with no product number, so the known product's id and
                // number are carried over to link it back.
                article.Product.ProductIdentifier.ProductId = product.ProductIdentifier.ProductId;
                article.Product.ProductIdentifier.ProductNumber = product.ProductIdentifier.ProductNumber;
                yield return article;
            }
            logger.InfoFormat("{0}) Artikel abgerufen", Service.Supplier.Name);
        }

        /// <summary>
        /// Returns null both for zero or several hits and for any error, so the caller simply moves
        /// on to the next identifier.
        /// </summary>
        private ItemDetail FindSingleProduct(string identifier)
        {
            try
            {
                using (var context = _session.FindProducts(identifier))
                {
                    // Reading at most two details is enough to tell a unique hit from an ambiguous
                    // one.
                    var items = context.GetAllItemsDetails(_pageSize).Take(2).ToArray();
                    return items.Length == 1 ? items[0] : null;
                }
            }
            catch (Exception ex)
            {
                Service.LogSession.LogError("Fehler bei der Produktsuche", ex);
                logger.ErrorFormat("Fehler bei der Produktsuche. Message : {0}", ex, ex.Message);
                return null;
            }
        }

        private ISalesProductItem CreateArticle(ItemDetail detail, bool recommendedRetailPriceNet)
        {
            var article = CreateSalesProduct();
            // A detail without an Item gives null; both Fetch methods skip such results.
            if (detail.Item == null)
                return null;
            VeloConnectHelpers.ParseDescription(detail.Item, out var title, out var description);
            article.ProductName = title ?? May<string>.NoValue;
            article.Description = description ?? May<string>.NoValue;
            // Cleared because the supplier's catalogue has no own product number;
            // Fetch(existingProducts) fills it from the known product.
            article.ProductIdentifier.ProductNumber = May<string>.NoValue;
            article.ProductIdentifier.SupplierProductNumber =
                detail.Item.SellersItemIdentification?.Id.Value;
            article.ProductIdentifier.Manufactor =
                detail.Item.ManufacturersItemIdentification?.IssuerParty?.PartyName?.FirstOrDefault()?.Value ??
                May<string>.NoValue;
            article.ProductIdentifier.ManufactorProductNumber =
                detail.Item.ManufacturersItemIdentification?.Id?.Value ?? May<string>.NoValue;
            article.ProductIdentifier.SupplierId = _supplierId;
            // Left unset when every fallback chosen in the constructor was blank.
            if (!string.IsNullOrEmpty(_supplierName))
                article.ProductIdentifier.Supplier = _supplierName;
            article.TaxRate = CalculationService.DefaultTaxRate;
            foreach (var info in detail.Item.ItemInformation?.InformationUrl ??
                                 new List<InformationUrlType>())
            {
                // Each entry is handled on its own so a failing one only logs a warning and the
                // remaining images are still added.
                try
                {
                    if (info.Disposition.Contains(InformationDispositionType.Picture))
                        article.Images.Add(info.Uri);
                    else if (info.Disposition.Contains(InformationDispositionType.DetailPicture))
                            article.Images.Add(info.Uri);
                }
                catch (Exception e)
                {
                    logger.WarnFormat("Fehler beim Bild hinzufügen Uri: {0}, Message: {1}",e,info.Uri, e.Message);

                }
            }

            // With a tree, group ids are turned into category paths and ids the tree cannot
            // resolve are skipped.
            if (Tree != null)
            {
                foreach (var memberType in detail.Item?.ItemInformation?.ClassificationGroupMember ??
                                    new List<ClassificationGroupMemberType>())
                {
                    if (memberType.ClassificationSchemeId?.Value != _classificationSchemeId)
                        continue;
                    if (memberType.GroupId?.Value == null)
                        continue;
                    var path = Tree.FindPath(memberType.GroupId?.Value);
                    if (string.IsNullOrEmpty(path))
                        continue;
                    article.Categories.Add(path);
                    if (_singleMapping)
                        break;
                }
            }
            else if (detail.Item?.ItemInformation?.ClassificationGroupMember != null)
            {
                foreach (var memberType in detail.Item?.ItemInformation?.ClassificationGroupMember ?? new List<ClassificationGroupMemberType>())
                {
                    if (memberType.ClassificationSchemeId?.Value != _classificationSchemeId)
                        continue;
                    var path = memberType.GroupId?.Value;
                    if (string.IsNullOrEmpty(path))
                        continue;
                    article.Categories.Add(path);
                    if(_singleMapping)
                        break;
                }
            }

            // The standard id lands in Ean when its scheme id contains "ean" or "gtin" and in Upc
            // when it contains "upc", in any letter case. Example: "GTIN" sets Ean, "UPC-A" sets
            // Upc; any other or missing scheme sets neither.
            var standardId = detail.Item?.StandardItemIdentification?.Id?.Value;
            var identificationScheme = detail.Item?.StandardItemIdentification?.Id?.IdentificationSchemeId;
            if (identificationScheme == null
                    ? false
                    : identificationScheme.ToLower()?.Contains("ean") == true || identificationScheme.ToLower()?.Contains("gtin") == true)
                article.ProductIdentifier.Ean = standardId ?? May<string>.NoValue;
            else if (identificationScheme == null ? false : identificationScheme.ToLower()?.Contains("upc") == true)
                article.ProductIdentifier.Upc = standardId ?? May<string>.NoValue;
            article.ProductIdentifier.Manufactor =
                detail.Item?.ManufacturersItemIdentification?.IssuerParty?.PartyName?.FirstOrDefault()
                    ?.Value ?? May<string>.NoValue;
            article.ProductIdentifier.ManufactorProductNumber =
                detail.Item?.ManufacturersItemIdentification?.Id?.Value ?? May<string>.NoValue;

            // Purchase price is the price at the smallest base quantity, a missing quantity
            // counting as zero. Example: 9.50 at quantity 10 and 10.00 at quantity 1 gives 10.00.
            decimal? purchasePrice = detail.Item?.BasePrice?.OrderBy(x =>
                    x.BaseQuantity?.Value ?? Decimal.Zero)
                .FirstOrDefault()?.PriceAmount?.Value;
            if (purchasePrice.HasValue)
                article.PurchasePrice = PriceEntry.Parse(purchasePrice.Value);
            decimal? recommendetRetailprice = detail.Item?.RecommendedRetailPrice?.PriceAmount?.Value;
            // The recommended price is read as net or gross according to the session flag and
            // stored converted to gross; without one, the entry is set to NoValue.
            if (recommendetRetailprice.HasValue)
                article.PriceContainer[PriceType.RecommdedRetailPrice] = (this._priceGenerator.CreatePrice(
                    recommendetRetailprice.Value,
                    recommendedRetailPriceNet ? PricePurity.Net : PricePurity.Gross)).ChangePurity(PricePurity.Gross);
            else
                article.PriceContainer[PriceType.RecommdedRetailPrice] = May<MoneyItem>.NoValue;
            var vendorArticle = CreateSupplierProduct(_supplierId, null,
                supplierName: _supplierName,
                supplierProductNumber: detail.Item.SellersItemIdentification?.Id.Value,
                supplierProductName: title);
            vendorArticle.PurchasePrice = article.PurchasePrice;
            CalculateStock(detail, article, vendorArticle);
            // Minimum purchase quantity comes from the same lowest price tier. Math.Round uses
            // banker's rounding, so 2.5 becomes 2, 3.5 becomes 4 and 0.4 becomes 0.
            decimal? lowestBaseQuantity = detail.Item?.BasePrice?.OrderBy(x => x.BaseQuantity?.Value ?? Decimal.Zero)
                .FirstOrDefault()?.BaseQuantity?.Value;
            if (lowestBaseQuantity.HasValue)
                vendorArticle.MinimumPurchasing = Convert.ToInt32(Math.Round(lowestBaseQuantity.Value));
            article.SupplierProducts.Add(vendorArticle);
            // The raw detail travels with the product; the attached task is already completed with
            // null.
            return new SalesProductItem(article, detail, Task.FromResult<object>(null));
        }

        private void CalculateStock(ItemDetail detail, SalesProduct article, MinimalSupplierProduct vendorArticle)
        {
            // Without a repository no stock or delivery time is set.
            if (AvailabilityRepository == null)
                return;
            // A stock value already present on the supplier product is kept as is.
            if (vendorArticle.SupplierStock.HasValue)
                return;
            // A missing availability is treated as not available. Available and partially
            // available use the supplier's default delivery settings, while expected and not
            // available items may take a date-based delivery time.
            switch (detail.Availability?.Code ?? AvailabilityCodeType.NotAvailable)
            {
                case AvailabilityCodeType.Available:
                    vendorArticle.SupplierStock = AvailablitityRepositoryExtensions.GetPossibleDefaultStock(this.AvailabilityRepository,Statics.Available, this.Service.Supplier);
                    vendorArticle.TimeToDeliveryFromSupplier = this.Service.Supplier.DeliveryTimeFromSupplier;
                    vendorArticle.TimeToDelivery = this.Service.Supplier.DefaultDeliveryTime;
                    break;
                case AvailabilityCodeType.PartiallyAvailable:
                    vendorArticle.SupplierStock = AvailablitityRepositoryExtensions.GetPossibleDefaultStock(this.AvailabilityRepository, Statics.PartiallyAvailable, this.Service.Supplier);
                    vendorArticle.TimeToDeliveryFromSupplier = this.Service.Supplier.DeliveryTimeFromSupplier;
                    vendorArticle.TimeToDelivery = this.Service.Supplier.DefaultDeliveryTime;
                    break;
                case AvailabilityCodeType.ExpectingDelivery:
                    vendorArticle.SupplierStock = AvailablitityRepositoryExtensions.GetPossibleDefaultStock(this.AvailabilityRepository, Statics.ExpectedDelivery, this.Service.Supplier);
                    this.CalculateDeliveryTime(detail, vendorArticle);
                    break;
                case AvailabilityCodeType.NotAvailable:
                    vendorArticle.SupplierStock = AvailablitityRepositoryExtensions.GetPossibleDefaultStock(this.AvailabilityRepository, Statics.OutOfStock, this.Service.Supplier);
                    this.CalculateDeliveryTime(detail, vendorArticle);
                    break;
                default:
                    // Only reached for an availability code outside the four handled above.
                    throw new ArgumentOutOfRangeException();
            }
        }

        private void CalculateDeliveryTime(ItemDetail detail, MinimalSupplierProduct vendorArticle)
        {
            // The expected date is used only when the supplier enables it and the item carries
            // one; otherwise the supplier defaults apply.
            if (Service.Supplier.CalculateExpectedDeliveryDate && detail.Availability?.ExpectedDeliveryDate != null)
            {
                // Measured from midnight today. Example: a date two days ahead at noon gives 2.5
                // days, rounded up to 3 in the branch below.
                var calculatedDays = detail.Availability.ExpectedDeliveryDate.Value - DateTime.Today;
                if (calculatedDays > TimeSpan.Zero)
                {
                    vendorArticle.TimeToDeliveryFromSupplier = false;
                    vendorArticle.TimeToDelivery = Convert.ToInt32(Math.Ceiling(calculatedDays.TotalDays));
                }
                else
                {
                    // A date today or in the past falls back to the supplier defaults.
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
        /// Returns a nameless root whose children are the groups without a parent id; non-group
        /// items of the scheme are ignored.
        /// </summary>
        private static Core.Saver.KategoryItem ProcessClassificationSchemaTree(ClassificationScheme schema, out bool singleMapping)
        {
            if (schema == null)
            {
                singleMapping = false;
                return null;
            }
            singleMapping = schema.SingleMapping;
            Core.Saver.KategoryItem root = new Core.Saver.KategoryItem();
            var groups = schema.Items.OfType<ClassificationSchemeGroup>().ToArray();
            foreach (var group in groups.Where(x=> string.IsNullOrWhiteSpace(x.ParentId?.Value)))
            {
                root.Add(ProcessLevel(group, groups));
            }
            return root;
        }

        /// <summary>
        /// Each node takes the group's description, or its id when there is none, and tags itself
        /// with the id that FindPath resolves later. Children are found by scanning all groups for
        /// a matching parent id, once per node.
        /// </summary>
        private static Core.Saver.KategoryItem ProcessLevel(ClassificationSchemeGroup group, ClassificationSchemeGroup[] schemaGroups)
        {
            var current = new Core.Saver.KategoryItem()
            {
                Name = @group.Description?.Value ?? @group.Id?.Value,
                Tag = @group.Id?.Value,
            };
            foreach (var x in schemaGroups.Where(x => x.ParentId?.Value == @group.Id?.Value))
            {
                current.Add(ProcessLevel(x, schemaGroups));
            }

            return current;

        }

        protected override void DisposeManaged()
        {
            // The search context is released before the session that created it, then the base
            // cleanup runs.
            _productContext?.Dispose();
            _session?.Dispose();
            base.DisposeManaged();
        }
    }
}
