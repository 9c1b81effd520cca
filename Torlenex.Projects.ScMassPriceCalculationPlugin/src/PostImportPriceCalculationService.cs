/*
 * Recalculates the prices of imported supplier and sales products after an import. For each
 * product, PrepareProcessing builds named price sources whose values are only computed when read.
 * Some come from the product's recommended retail and purchase prices. Others come from the
 * tenant's product database, by comparing the prices of other supplier articles linked to the same
 * article. Process then asks the calculation service for the purchase, default, Amazon and eBay
 * prices, following the supplier's mode for each price. The batch overloads run this for every
 * item, time the run, and log progress only when the rounded percentage changes.
 */
using Catel.IoC;
using JetBrains.Annotations;
using Torlenex.Core;
using Torlenex.Core.Database;
using Torlenex.Core.Model;
using Torlenex.Core.Saver;
using Torlenex.Core.Store;
using Torlenex.Core.Store.Model;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Modell;
using Torlenex.Projects.SupplyConnect.Models;
using Torlenex.Projects.SupplyConnect.Plugins;
using Torlenex.Utils.Service;
using Torlenex.Utils.Value;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;

namespace Torlenex.Projects.ScMassPriceCalculationPlugin
{
    using Catel;
    using Catel.Services;
    using Common.Logging;
    using Torlenex.Projects.SupplyConnect.Data;

    /// <summary>
    /// Changes the products passed to it and returns the same instances; the price modes and the
    /// supplier name come from the base service's Supplier.
    /// </summary>
    internal class PostImportPriceCalculationService : PostImportPriceCalculationBaseService
    {
        //Helper
        private static readonly ILog logger = LogManager.GetLogger(typeof(PostImportPriceCalculationService));

        private readonly IJtlWawiDatabaseService _databaseService;
        /// <summary>
        /// Read once in the constructor. When true, GetPrices ignores other supplier articles with
        /// zero stock, and adds the imported price only when the product's own stock is positive or
        /// no other price is left.
        /// </summary>
        private readonly bool _onlyAvailableStock;
        private readonly IProductFinderService _productFinderService;

        //Process          
        private decimal _lastPercent;
        /// <summary>
        /// Guards _lastPercent so that comparing, logging and storing the percentage happen as one
        /// step.
        /// </summary>
        private readonly object _lastPercentLockObject = new object();

        public PostImportPriceCalculationService(
            [NotNull] SupplierModel supplier,
            [NotNull] PluginPropertiesModel[] properties,
            [NotNull] IStorageLogSession logSession,
            ILieferant jtlSupplier,
            [NotNull] IJtlWawiDatabaseService databaseService,
            [NotNull] IProductFinderService productFinderService,
            IThreadPoolService threadPoolService, IProgressTrackingService progressTrackingService)
            : base(supplier, properties, logSession, jtlSupplier)
        {
            // Throws ArgumentNullException if we passed a null reference as argument
            _ = databaseService ?? throw new ArgumentNullException(nameof(databaseService));
            _ = productFinderService ?? throw new ArgumentNullException(nameof(productFinderService));

            // Assignment
            this._databaseService = databaseService;
            this._productFinderService = productFinderService;

            // A missing property falls back to "True". A value that bool.TryParse cannot read
            // leaves onlyAvailableStock false, so a setting such as "yes" turns the stock filter
            // off.
            _ = bool.TryParse(GetProperty("OnlySupplierWithAvailableStock", bool.TrueString), out bool onlyAvailableStock);
            this._onlyAvailableStock = onlyAvailableStock;

            this.ThreadPoolService = threadPoolService;
            this.ProgressTrackingService= progressTrackingService;
            // Hands the progress tracker to the thread pool service too; threadPoolService is not
            // null-checked, so passing null fails here with a NullReferenceException.
            this.ThreadPoolService.ProgressTrackingService = progressTrackingService;
        }

        public IThreadPoolService ThreadPoolService { get; }
        public IProgressTrackingService ProgressTrackingService { get; }

        public override IEnumerable<SupplierProduct> Process(
            IEnumerable<SupplierProduct> supplierProducts,
            string tenant,
            ICalculationService calculationService)
        {
            var s = Stopwatch.StartNew();
            // Materialized once, so the total is known for progress and the catch block can return
            // the same items.
            var items = supplierProducts.ToArray();
            int total = items.Length;
            int current = 0;
            DateTime start = DateTime.Now;
            try
            {
                return items
                    .Select(x =>
                    {
                        current++;
                        // Sources are built per product. ToArray only creates the variables; their
                        // value functions run later, inside CalculatePrice, and only for the
                        // variables a calculation reads.
                        var result = Process(x, PrepareProcessing(x, tenant, calculationService).ToArray(), calculationService);
                        // Reports progress after each product, using the running count against the
                        // total fixed above.
                        OnProgressChanged(current, total, start);
                        return result;
                    })
                    .AsParallel()
                    .ToArray();
            }
            catch(Exception ex)
            {
                logger.ErrorFormat("Fehler in der Massenpreisberechnung", ex);
                // On any exception the input array is returned. Products processed before the
                // failure keep the prices Process wrote into them, because Process changes them in
                // place.
                return items;
            }
            finally
            {
                // Runs in finally, so the elapsed time is logged after both success and failure.
                s.Stop();
                logger.InfoFormat("Massen Preis Berechung in '{0}' erledigt", s.Elapsed);
            }
        }

        /// <summary>
        /// Same flow as the supplier overload, applied to sales products.
        /// </summary>
        public override IEnumerable<SalesProduct> Process(
            IEnumerable<SalesProduct> salesProducts,
            string tenant,
            ICalculationService calculationService)
        {
            var s = Stopwatch.StartNew();
            var items = salesProducts.ToArray();
            int total = items.Length;
            int current = 0;
            DateTime start = DateTime.Now;
            try
            {
                return items
                    .Select(x =>
                    {
                        current++;
                        var result = Process(x, PrepareProcessing(x, tenant, calculationService).ToArray(), calculationService);
                        OnProgressChanged(current, total, start);
                        return result;
                    })
                    .AsParallel()
                    .ToArray();
            }
            catch(Exception ex)
            {
                logger.ErrorFormat("Fehler in der Massenpreisberechnung", ex);
                return items;
            }
            finally
            {
                s.Stop();
                logger.InfoFormat("Massen Preis Berechung in '{0}' erledigt", s.Elapsed);
            }
        }

        /// <summary>
        /// Yields at most one source: the recommended retail price as a gross price variable, and
        /// only when the product has one.
        /// </summary>
        private IEnumerable<PriceSourceVariable> PrepareProcessingSupplier(
            [NotNull] SupplierProduct product,
            [NotNull] string tenant,
            [NotNull] ICalculationService calculationService)
        {
            if (product.RecommdedRetailPrice.HasValue)
                yield return new PriceSourceVariable(
                    PriceSourceType.SuggestedRetailPriceGross,
                    () =>
                    {
                        // Converted to the price generator's default currency, as the pre-import calculation does.
                        MoneyItem money = product.RecommdedRetailPrice.ForceGetValue()
                            .Exchange(this.GetDependencyResolver().Resolve<IPriceGeneratorService>().DefaultCurrency);
                        // The service is resolved each time the value is read, and the converted
                        // value keeps the purity carried by the exchanged money item.
                        return new BasicPrice(money.Value, money.PricePurity);
                    });
        }

        /// <summary>
        /// Mirrors PrepareProcessingSupplier for sales products.
        /// </summary>
        private IEnumerable<PriceSourceVariable> PrepareProcessingSales(
            [NotNull] SalesProduct product,
            [NotNull] string tenant,
            [NotNull] ICalculationService calculationService)
        {
            if (product.RecommdedRetailPrice.HasValue)
                yield return new PriceSourceVariable(
                    PriceSourceType.SuggestedRetailPriceGross,
                    () =>
                    {
                        // Converted to the price generator's default currency, as the pre-import calculation does.
                        MoneyItem money = product.RecommdedRetailPrice.ForceGetValue()
                            .Exchange(this.GetDependencyResolver().Resolve<IPriceGeneratorService>().DefaultCurrency);
                        return new BasicPrice(money.Value, money.PricePurity);
                    });
        }

        /// <summary>
        /// Yields the type-specific retail source first, then the purchase-based sources. Because
        /// the method is an iterator, the stock sum below runs only when the caller's enumeration
        /// reaches it.
        /// </summary>
        private IEnumerable<PriceSourceVariable> PrepareProcessing(
            [NotNull] BaseProduct product,
            [NotNull] string tenant,
            [NotNull] ICalculationService calculationService)
        {
            // A product that is neither type gets no retail source and a stock of 0.
            var supplierProduct = product as SupplierProduct;
            var salesProduct = product as SalesProduct;

            if (supplierProduct != null)
                foreach (var pair in PrepareProcessingSupplier(supplierProduct, tenant, calculationService))
                    yield return pair;

            if (salesProduct != null)
                foreach (var pair in PrepareProcessingSales(salesProduct, tenant, calculationService))
                    yield return pair;

            // A sales product sums the stock of its linked supplier products. For example, stocks
            // of 4, none and 6 give 4 + 0 + 6 = 10, with a missing stock counted as its default
            // value.
            var stock = supplierProduct != null
                ? supplierProduct.SupplierStock.ElseDefault()
                : salesProduct?.SupplierProducts.Sum(x => x.SupplierStock.ElseDefault()) ?? 0;

            // Yielded only when an imported purchase price exists. The lambda reads the property
            // when evaluated, so it sees any purchase price that Process has already set or
            // cleared on the same product.
            if (product.PurchasePrice.HasValue)
                yield return new PriceSourceVariable(
                    PriceSourceType.PurchasePriceNet,
                    () => product.PurchasePrice);

            // These four are always yielded. Each opens its own tenant session when evaluated, so
            // a formula reading all four makes four lookups for one product.
            yield return new PriceSourceVariable(
                V3ScStatics.AveragePurchasePrice,
                () => FetchAveragePurchasePrice(product.ProductIdentifier, tenant, product.PurchasePrice, calculationService.DefaultTaxRate, stock));
            yield return new PriceSourceVariable(
                V3ScStatics.SlidingAveragePurchasePrice,
                () => FetchSlidingAveragePurchasePrice(product.ProductIdentifier, tenant, product.PurchasePrice));
            yield return new PriceSourceVariable(
                V3ScStatics.CheapestPurchasePrice,
                () => FetchCheapestPurchasePrice(product.ProductIdentifier, tenant, product.PurchasePrice, calculationService.DefaultTaxRate, stock));
            yield return new PriceSourceVariable(
                V3ScStatics.ExpensivePurchasePrice,
                () => FetchExpensivePurchasePrice(product.ProductIdentifier, tenant, product.PurchasePrice, calculationService.DefaultTaxRate, stock));
        }

        /// <summary>
        /// Estimates the remaining time from the average time per finished item, and forwards only
        /// percentages that differ from the last one logged.
        /// </summary>
        protected void OnProgressChanged(int anzahl, int gesamt, DateTime start)
        {
            // Prevents division by zero and ignores calls made before any item has finished.
            if (gesamt <= 0 || anzahl <= 0)
                return;

            var current = DateTime.Now - start;
            var durchschnitt = new TimeSpan(current.Ticks / anzahl);
            // Example: 10 of 100 items done after 20 s gives an average of 2 s, so 2 s × 100 − 20
            // s = 180 s remain.
            var estimated = new TimeSpan(durchschnitt.Ticks * gesamt) - current;
            // Rounded to one decimal. With 100000 items a line is logged only every 100 items;
            // with 500 items each item moves the value by 0.2.
            decimal percent = Math.Round(((decimal)anzahl / gesamt) * 100, 1);
            lock (_lastPercentLockObject)
            {
                if (this._lastPercent != percent)
                {
                    this.OnProgressChanged(percent, estimated);
                    this._lastPercent = percent;
                }
            }
        }

        /// <summary>
        /// Clamps the percentage to 0–100 and rounds it to one decimal unless round is false. It
        /// then logs one progress line for this supplier and flushes the log configurator if one is
        /// registered.
        /// </summary>
        protected void OnProgressChanged(decimal percentage, object state, bool round = true)
        {
            decimal p;
            if (percentage > 100)
                p = 100;
            else if (percentage < 0)
                p = 0;
            else
                p = round ? Math.Round(percentage, 1) : percentage;
            var timeTaken = state as TimeSpan?;
            if (timeTaken.HasValue)
            {
                // The estimate can come out slightly negative because the average per item is
                // truncated to whole ticks. For example, 10 ticks over 3 items gives 3 per item,
                // and 9 − 10 = −1. The absolute value is logged instead.
                state = TimeSpan.FromSeconds(Math.Abs(timeTaken.Value.TotalSeconds));
            }

            var filter = $"[{this.Supplier.Name}]";
            // The supplier tag is placed first, left-aligned in 20 characters, followed by the
            // percentage and the remaining time.
            logger.InfoFormat("{2,-20} {0,-3}%   {1,-10}", p, state, filter);
            try
            {
                // A failing flush is swallowed so that progress logging cannot interrupt the price
                // calculation.
                this.GetDependencyResolver().TryResolve<ILogConfiguratorService>()?.Flush();
            }
            catch (Exception)
            {
                // Ignore
            }
        }

        #region Hilfsmethoden

        /// <summary>
        /// Collects the net purchase prices of the article's other supplier articles, plus the
        /// imported price where the stock rules allow it, and reduces them with aggregateFunc.
        /// Returns null when the article is not found or anything throws.
        /// </summary>
        private decimal? GetPrices(
            [NotNull] IProductIdentifier product,
            [NotNull] string tenant,
            [NotNull] May<PriceEntry> purchasePrice,
            decimal defaultTaxRate,
            decimal stock,
            [NotNull] Func<IEnumerable<decimal>, decimal> aggregateFunc)
        {
           IArtikel article = null;
            try
            {
                List<decimal> prices = new List<decimal>();
                // The session is disposed when the lookup finishes, including on the early return
                // and on exceptions.
                using (var session = this._databaseService.GetElementByTenant<IProductService>(tenant))
                {
                    {
                        // No matching article yields null, which the Fetch methods turn into
                        // NoValue.
                        article = this._productFinderService.FindProduct(product, session, new IdentityToFind[] { });
                        if (article is null)
                        {
                            return null;
                        }

                        foreach (var supplierArticle in session.LieferArtikel.AsQueryable().Where(x => x.ArtikelId == article.ArtikelId))
                        {
                            // Skips the stored entry of the imported supplier article itself; that
                            // product is represented below by its imported purchase price instead.
                            bool isSameSupplierArticle = product.SupplierProductNumber.HasValue && supplierArticle.LiefArtNr == product.SupplierProductNumber.ForceGetValue();
                            if (isSameSupplierArticle)
                            {
                                continue;
                            }

                            // Stock is rounded to four decimals: 0.00004 counts as empty, while
                            // 0.00006 does not.
                            bool isOutOfStock = this._onlyAvailableStock && Math.Round(supplierArticle.Lagerbestand, 4) == 0;
                            if (isOutOfStock)
                            {
                                continue;
                            }

                            prices.Add(supplierArticle.EkNetto);
                        }

                        // && binds tighter than ||. With the filter off, the imported price is
                        // always added. With it on, the price is added when the product's own
                        // stock is positive or no other price remains. This keeps prices
                        // non-empty, so Min, Average and Max never see an empty list.
                        if (this._onlyAvailableStock && Math.Round(stock, 4) > 0 || (!this._onlyAvailableStock || !prices.Any()))
                        {
                            // A missing imported price contributes its default value, converted to
                            // the net price purity using the default tax rate.
                            prices.Add(purchasePrice.ElseDefault().GetValueIn(PricePurity.Net, defaultTaxRate));
                        }

                        // Example with the filter on: other suppliers at 10.00 (in stock) and
                        // 12.00 (stock 0), plus an imported net price of 9.00 with own stock 3,
                        // give [10.00, 9.00]. That is 9.00 cheapest, 9.50 average and 10.00 most
                        // expensive. With own stock 0 the list is [10.00].
                        return aggregateFunc(prices);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including database errors, is logged and turned into null, so this
                // variable gets no value instead of stopping the calculation.
                logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler bei der Preis Ermittlung. Artikel: {1}, Message: {0}", ex, ex.Flatten(), article?.Artikelnummer);

                return null;
            }
        }

        /// <summary>
        /// Lowest of the collected prices, as a net BasicPrice; NoValue when GetPrices returns
        /// null.
        /// </summary>
        private May<PriceEntry> FetchCheapestPurchasePrice(
            [NotNull]   IProductIdentifier product,
            [NotNull]   string tenant,
            [NotNull]   May<PriceEntry> purchasePrice,
            decimal defaultTaxRate,
            decimal stock)
        {
            return this
                .GetPrices(product, tenant, purchasePrice, defaultTaxRate, stock, x => x.Min())
                .AsMay()
                .Match(
                    x => new BasicPrice(x, Torlenex.Core.Model.PricePurity.Net),
                    May<PriceEntry>.NoValue);
        }

        /// <summary>
        /// Arithmetic mean of the collected prices, as a net BasicPrice; NoValue when GetPrices
        /// returns null.
        /// </summary>
        private May<PriceEntry> FetchAveragePurchasePrice(
            [NotNull]   IProductIdentifier product,
            [NotNull]   string tenant,
            [NotNull]   May<PriceEntry> purchasePrice,
            decimal defaultTaxRate,
            decimal stock)
        {
            return this
                .GetPrices(product, tenant, purchasePrice, defaultTaxRate, stock, x => x.Average())
                .AsMay()
                .Match(
                    x => new BasicPrice(x, Torlenex.Core.Model.PricePurity.Net),
                    May<PriceEntry>.NoValue);
        }

        /// <summary>
        /// Highest of the collected prices, as a net BasicPrice; NoValue when GetPrices returns
        /// null.
        /// </summary>
        private May<PriceEntry> FetchExpensivePurchasePrice(
            [NotNull]   IProductIdentifier product,
            [NotNull]   string tenant,
            [NotNull]   May<PriceEntry> purchasePrice,
            decimal defaultTaxRate,
            decimal stock)
        {
            return this
                .GetPrices(product, tenant, purchasePrice, defaultTaxRate, stock, x => x.Max())
                .AsMay()
                .Match(
                    x => new BasicPrice(x, Torlenex.Core.Model.PricePurity.Net),
                    May<PriceEntry>.NoValue);
        }

        /// <summary>
        /// Uses the net purchase price stored on the article itself. Unlike GetPrices, this method
        /// has no try/catch, so a database exception here is not caught in this method.
        /// </summary>
        private May<PriceEntry> FetchSlidingAveragePurchasePrice(
            [NotNull] IProductIdentifier product,
            [NotNull] string tenant,
            [NotNull] May<PriceEntry> purchasePrice)
        {
            using (var session = this._databaseService.GetElementByTenant<IProductService>(tenant))
            {
                var article = this._productFinderService.FindProduct(product, session, new IdentityToFind[] { });
                if (article is null)
                {
                    // Without a matching article, the imported purchase price is returned
                    // unchanged, which may itself be NoValue.
                    return purchasePrice;
                }

                // The stored value is treated as net, whatever tax setting the article carries.
                return new BasicPrice(article.EKNetto, Torlenex.Core.Model.PricePurity.Net);
            }
        }

        #endregion

        public SupplierProduct Process(
            [NotNull] SupplierProduct supplierProduct,
            [NotNull] PriceSourceVariable[] priceSources,
            [NotNull] ICalculationService calculationService)
        {
            // Ignore clears the price. Calculate overwrites it only when the calculation
            // succeeds. Any other mode leaves the imported value untouched. The same rule applies
            // to every price below.
            switch (Supplier.PurchasePriceNetSupplierProductMode)
            {
                // Runs first on purpose: the PurchasePriceNet and database sources read
                // product.PurchasePrice when evaluated, so the retail, Amazon and eBay
                // calculations below see the value set or cleared here.
                case PriceMode.Ignore:
                    supplierProduct.PurchasePrice = May<PriceEntry>.NoValue;
                    break;

                case PriceMode.Calculate:
                    // When CalculatePrice returns false, the imported value stays even in
                    // Calculate mode.
                    if (calculationService.CalculatePrice(priceSources, PriceTarget.PurchasePriceNet, out PriceEntry priceEntry))
                        supplierProduct.PurchasePrice = priceEntry;
                    break;
            }

            switch (Supplier.DefaultVkGrossSupplierProductMode)
            {
                case PriceMode.Ignore:
                    supplierProduct.RetailPrice = May<PriceEntry>.NoValue;
                    break;

                case PriceMode.Calculate:
                    // The retail, Amazon and eBay targets all reuse the same sources array, so a
                    // value function read by several formulas runs once per target that reads it.
                    if (calculationService.CalculatePrice(priceSources, PriceTarget.DefaultVkGross, out var priceEntry))
                        supplierProduct.RetailPrice = priceEntry;
                    break;
            }

            switch (Supplier.AmazonVkGrossSupplierProductMode)
            {
                case PriceMode.Ignore:
                    supplierProduct.AmazonPrice = May<PriceEntry>.NoValue;
                    break;

                case PriceMode.Calculate:
                    if (calculationService.CalculatePrice(priceSources, PriceTarget.AmazonVkGross, out var priceEntry))
                        supplierProduct.AmazonPrice = priceEntry;
                    break;
            }

            switch (Supplier.EbayVkGrossSupplierProductMode)
            {
                case PriceMode.Ignore:
                    supplierProduct.EbayPrice = May<PriceEntry>.NoValue;
                    break;

                case PriceMode.Calculate:
                    if (calculationService.CalculatePrice(priceSources, PriceTarget.EbayVkGross, out var priceEntry))
                        supplierProduct.EbayPrice = priceEntry;
                    break;
            }

            // Returns the same instance it changed, which the batch overload collects into its
            // result array.
            return supplierProduct;
        }

        /// <summary>
        /// Same steps as the supplier overload. Sales products follow the supplier's
        /// ...SupplierProductMode settings as well.
        /// </summary>
        public SalesProduct Process(
            [NotNull] SalesProduct salesProduct,
            [NotNull] PriceSourceVariable[] priceSources,
            ICalculationService calculationService)
        {
            switch (Supplier.PurchasePriceNetSupplierProductMode)
            {
                case PriceMode.Ignore:
                    salesProduct.PurchasePrice = May<PriceEntry>.NoValue;
                    break;

                case PriceMode.Calculate:
                    // The purchase price is again calculated first, so the later targets read the
                    // updated product.PurchasePrice through the lazy sources.
                    if (calculationService.CalculatePrice(priceSources, PriceTarget.PurchasePriceNet, out PriceEntry priceEntry))
                        salesProduct.PurchasePrice = priceEntry;
                    break;
            }

            switch (Supplier.DefaultVkGrossSupplierProductMode)
            {
                case PriceMode.Ignore:
                    salesProduct.RetailPrice = May<PriceEntry>.NoValue;
                    break;

                case PriceMode.Calculate:
                    if (calculationService.CalculatePrice(priceSources, PriceTarget.DefaultVkGross, out var priceEntry))
                        salesProduct.RetailPrice = priceEntry;
                    break;
            }

            switch (Supplier.AmazonVkGrossSupplierProductMode)
            {
                case PriceMode.Ignore:
                    salesProduct.AmazonPrice = May<PriceEntry>.NoValue;
                    break;

                case PriceMode.Calculate:
                    if (calculationService.CalculatePrice(priceSources, PriceTarget.AmazonVkGross, out var priceEntry))
                        salesProduct.AmazonPrice = priceEntry;
                    break;
            }

            switch (Supplier.EbayVkGrossSupplierProductMode)
            {
                case PriceMode.Ignore:
                    salesProduct.EbayPrice = May<PriceEntry>.NoValue;
                    break;

                case PriceMode.Calculate:
                    if (calculationService.CalculatePrice(priceSources, PriceTarget.EbayVkGross, out var priceEntry))
                        salesProduct.EbayPrice = priceEntry;
                    break;
            }

            // Returns the same instance it changed.
            return salesProduct;
        }
    }
}
