/*
 * Imports a supplier's stock and price list as SupplierProduct objects, driven by per-supplier
 * settings read in the constructor. These settings name the source and table providers to use,
 * give the 1-based columns for identifier, prices, currency, stock and availability date, and hold
 * regex mappings for stock text. InitializeSession must run first: it picks the matching plugin
 * providers, opens a source session and loads the whole table into memory. Fetch then turns each
 * row into a product through CreateProduct, which parses prices, stock and delivery date with the
 * private helpers. Disposing finishes and closes the source session.
 */
namespace Torlenex.Projects.SupplyConnect.V3ScStockImporter.Services
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Globalization;
    using System.Text.RegularExpressions;
    using Catel;
    using Catel.IoC;
    using Torlenex.Core.Model;
    using Torlenex.Core.Saver;
    using Torlenex.Core.Store;
    using Torlenex.Core.Store.Model;
    using Torlenex.Projects.SupplyConnect.Plugins;
    using Torlenex.Projects.SupplyConnect.Storage.Repository;
    using Torlenex.Projects.SupplyConnect.V3ScStockImporter.Data;
    using Torlenex.Projects.SupplyConnect.V3ScStockImporter.Plugins;
    using Torlenex.Utils.Service;
    using Torlenex.Utils.Value;
    using Common.Logging;
    using Torlenex.Projects.SupplyConnect.ViewModels;
    using System.Linq;
    using System.Threading.Tasks;
    using CsvHelper;
    using CsvHelper.Configuration;
    using CsvHelper.TypeConversion;

    /// <summary>
    /// Keeps the whole loaded table in memory between InitializeSession and Fetch, and TotalItems
    /// reports its row count.
    /// </summary>
    internal class StockImporterSupplierProductSession : SupplierProductBaseSession
    {
        #region Static Fields

        private static readonly ILog logger = LogManager.GetLogger(typeof(StockImporterSupplierProductSession));

        #endregion

        #region Fields

        /// <summary>
        /// Regex-to-availability mappings, checked in array order by ValidateAvailiblity, which
        /// tolerates a null array.
        /// </summary>
        private readonly DynamicAvailibility[] _availiblityMappings;

        private readonly IdentityToFind _identifier;

        private readonly string _password;

        private readonly IPriceGeneratorService _priceGenerator;

        private readonly int _selectedAvailibilityDateColumn;

        private readonly int _selectedCurrencyColumn;

        /// <summary>
        /// Column fields hold zero-based DataRow indexes, and -1 means the column is not
        /// configured. CreateProduct skips every optional column whose index is below zero.
        /// </summary>
        private readonly int _selectedIdentifierColumn;

        private readonly int _selectedPurchasePriceColumn;

        private readonly PricePurity _selectedPurchasePricePurity;

        private readonly int _selectedRecommdedRetailPriceColumn;

        private readonly PricePurity _selectedRecommdedRetailPricePurity;

        private readonly int _selectedStockColumn;

        private readonly string _sourceDataProvider;

        private readonly string _sourceProvider;

        private IDataTableProvider? _dataProvider;

        private ISourceProvider? _provider;

        private SourceSession? _session;

        private DataTable? _table;

        /// <summary>
        /// Row count of the loaded table, which stays 0 when loading fails.
        /// </summary>
        private int _totalItems;

        #endregion

        public StockImporterSupplierProductSession(SourceBaseService service, ICalculationService calculationService, IAvailabilityRepository availabilityRepository, IObfuscateService obfuscateService)
            : base(service, calculationService, availabilityRepository)
        {
            if (obfuscateService is null) throw new System.ArgumentNullException(nameof(obfuscateService));
            this._password = obfuscateService.DeObfuscate(service.Supplier.Password); //wird benötigt damit der Provider (HTTP) das Passwort verwenden kann
            this._sourceProvider = service.Supplier.Properties.GetProperty("ProviderProperty");
            // Enum.Parse throws ArgumentException for a stored name that is not an IdentityToFind
            // member. With no stored value, Ean is used.
            this._identifier = (IdentityToFind)System.Enum.Parse(typeof(IdentityToFind), service.Supplier.Properties.GetProperty("DataProviderIdentifierTypeProperty", IdentityToFind.Ean.ToString()));
            this._sourceDataProvider = service.Supplier.Properties.GetProperty("DataProviderProperty");
            // Settings hold 1-based column numbers, so column 3 becomes index 2 and the default 0
            // becomes -1, meaning unused.
            this._selectedIdentifierColumn = service.Supplier.Properties.GetProperty("DataProviderIdentifierColumnProperty", 0) - 1; //abzug wegen offset
            this._selectedPurchasePriceColumn = service.Supplier.Properties.GetProperty("DataProviderPurchasePriceColumnProperty", 0) - 1; //abzug wegen offset
            this._selectedRecommdedRetailPriceColumn = service.Supplier.Properties.GetProperty("DataProviderRetailPriceColumnProperty", 0) - 1; //abzug wegen offset
            this._selectedStockColumn = service.Supplier.Properties.GetProperty("DataProviderStockColumnProperty", 0) - 1; //abzug wegen offset
            this._selectedCurrencyColumn = service.Supplier.Properties.GetProperty("DataProviderCurrencyColumn", 0) - 1; //abzug wegen offset
            this._selectedAvailibilityDateColumn = service.Supplier.Properties.GetProperty("DataProviderAvailibilityDateColumn", 0) - 1; //abzug wegen offset
            // Purities are stored as ints. Purchase prices default to net and retail prices
            // default to gross.
            this._selectedPurchasePricePurity = (PricePurity)service.Supplier.Properties.GetProperty("PurchasePricePurityProperty", (int)PricePurity.Net);
            this._selectedRecommdedRetailPricePurity = (PricePurity)service.Supplier.Properties.GetProperty("RecommdedRetailPricePurityProperty", (int)PricePurity.Gross);
            var availiblityMappings = service.Supplier.Properties.GetProperty("DataProviderAvailibilityMappingProperty", string.Empty);
            // Both services come from the Catel dependency resolver, not from the constructor
            // parameters.
            var serializerService = this.GetDependencyResolver().Resolve<ISerializerService>();
            this._availiblityMappings = serializerService.Deserialize<DynamicAvailibility[]>(availiblityMappings);
            this._priceGenerator = this.GetDependencyResolver().Resolve<IPriceGeneratorService>();
        }

        #region Properties

        public override int TotalItems { get { return this._totalItems; } }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Must complete before Fetch, because Fetch and the price helpers dereference _table and
        /// _dataProvider, which are set here.
        /// </summary>
        public override async Task InitializeSession()
        {
            // Only the identifier column is mandatory. A missing one is logged to both the logger
            // and the supplier's log session, then stops initialization with an exception.
            if (this._selectedIdentifierColumn < 0)
            {
                Exception exc = new Exception("Missing Configration Field. Field Identifier not Configured");
                logger.ErrorFormat("Fehlerhafte Feldkonfiguration, Message: {0}", exc, exc.Flatten());
                this.Service.LogSession.Log(Torlenex.Core.Store.LogLevel.Error, "Fehlerhafte Feldkonfiguration. Nachricht: {0}", exc, exc.Flatten());
                throw exc;
            }

            var moduleService = this.GetDependencyResolver().Resolve<IMefModuleService>();

            var modules = moduleService.GetExports<ISourceProvider>();
            var dataModules = moduleService.GetExports<IDataTableProvider>();

            // Providers are matched by the full type name stored in the supplier settings, and the
            // first match wins. A module whose Value throws while being created is logged and
            // skipped, so later modules are still tried.
            foreach (var module in modules)
            {
                try
                {
                    var provider = module.Value;
                    if (provider!.GetType().FullName != this._sourceProvider)
                    {
                        continue;
                    }

                    this._provider = provider;
                    break;
                }
                catch (Exception ex)
                {
                    logger.ErrorFormat("Fehler bei der Initialisierung des StockImporter ISourceProvider, Message: {0}", ex, ex.Flatten());
                }
            }

            // The table provider is selected the same way, using the type name from
            // DataProviderProperty.
            foreach (var module in dataModules)
            {
                try
                {
                    var dataProvider = module.Value;
                    if (dataProvider!.GetType().FullName != this._sourceDataProvider)
                    {
                        continue;
                    }

                    this._dataProvider = dataProvider;

                    break;
                }
                catch (Exception ex)
                {
                    logger.ErrorFormat("Fehler bei der Initialisierung des StockImporter IDataTableProvider, Message: {0}", ex, ex.Flatten());
                }
            }

            // If no provider matched, the null-forgiving dereference throws here and is caught
            // below like any other fetch failure.
            try
            {
                this._session = this._provider!.GetSession(this.Service.Supplier, this._password);
                // With ConfigureAwait(false), the rest of this method may continue off the
                // caller's synchronization context.
                this._table = await this._dataProvider!.GetDataAsync(this.Service.Supplier, this._session!).ConfigureAwait(false);
                this._totalItems = this._table.Rows.Count;
            }
            catch (Exception ex)
            {
                // Fetch errors are logged but not rethrown, so the session carries on with _table
                // unset and TotalItems at zero.
                logger.ErrorFormat("Fehler beim Abruf der Daten aus dem StockImporter, Message: {0}", ex, ex.Flatten());
                this.Service.LogSession.Log(Torlenex.Core.Store.LogLevel.Error, "Fehler beim abruf der Daten. Nachricht: {0}", ex, ex.Flatten());
            }
        }

        /// <summary>
        /// Rows are converted lazily, only as the caller enumerates, giving one product per row in
        /// table order. Each new enumeration builds fresh products.
        /// </summary>
        public override IEnumerable<SupplierProduct> Fetch()
        {
            var results = from row in this._table!.AsEnumerable()
                          select this.CreateProduct(row);

            foreach (var t in results)
            {
                yield return t;
            }
        }

        #endregion

        /// <summary>
        /// FinishImport runs while the source session is still open, before Dispose. Both calls are
        /// skipped when InitializeSession never created a session.
        /// </summary>
        protected override void DisposeManaged()
        {
            this._session?.FinishImport();
            this._session?.Dispose();
            base.DisposeManaged();
        }

        #region Methods

        /// <summary>
        /// Puts the row's identifier into the ProductIdentifier field chosen by _identifier, then
        /// parses each configured optional column. Unconfigured or unparsable values leave the
        /// product as CreateSupplierProduct built it, apart from the stock and delivery defaults
        /// below.
        /// </summary>
        private SupplierProduct CreateProduct(DataRow row)
        {
            var supplierProduct = this.Service.CreateSupplierProduct();

            supplierProduct.ProductIdentifier.SupplierId = Service.JtlSupplier.LieferantId;

            string fieldValue = row.Field<string>(this._selectedIdentifierColumn);
            // An IdentityToFind value without a case here throws ArgumentOutOfRangeException,
            // which will happen for every row.
            switch (this._identifier)
            {
                case IdentityToFind.Article:
                    supplierProduct.ProductIdentifier.ManufactorProductNumber = fieldValue;
                    break;
                case IdentityToFind.Ean:
                    supplierProduct.ProductIdentifier.Ean = fieldValue;
                    break;
                case IdentityToFind.Item:
                    supplierProduct.ProductIdentifier.ProductNumber = fieldValue;
                    break;
                case IdentityToFind.SupplierArticle:
                    supplierProduct.ProductIdentifier.SupplierProductNumber = fieldValue;
                    break;
                case IdentityToFind.Upc:
                    supplierProduct.ProductIdentifier.Upc = fieldValue;
                    break;
                case IdentityToFind.Sku:
                    supplierProduct.ProductIdentifier.Ean = fieldValue;
                    break;
                default:
                    throw new System.ArgumentOutOfRangeException();
            }

            // One currency cell serves both prices. With no currency column, null is passed on to
            // FetchCurrency.
            string? currencyValue = this._selectedCurrencyColumn >= 0 ? row.Field<string>(this._selectedCurrencyColumn) : null;

            if (this._selectedPurchasePriceColumn >= 0)
                this.ProcessPurchasePrice(supplierProduct, row.Field<string>(this._selectedPurchasePriceColumn), currencyValue);

            if (this._selectedRecommdedRetailPriceColumn >= 0)
                this.ProcessRecommdedRetailPrice(supplierProduct, row.Field<string>(this._selectedRecommdedRetailPriceColumn), currencyValue);

            if (this._selectedStockColumn >= 0)
                this.ProcessStock(supplierProduct, row.Field<string>(this._selectedStockColumn));

            // The availability date is used only when its column is configured and the supplier
            // enables CalculateExpectedDeliveryDate. Otherwise the supplier's default delivery
            // time is applied.
            if (this._selectedAvailibilityDateColumn >= 0 && this.Service.Supplier.CalculateExpectedDeliveryDate)
            {
                string dtstr = row.Field<string>(this._selectedAvailibilityDateColumn)!;

                // Dates are parsed with the current culture, not the provider's culture used for
                // prices and stock. A blank or unparsable date leaves both delivery fields as
                // CreateSupplierProduct set them.
                if (!string.IsNullOrWhiteSpace(dtstr) && DateTime.TryParse(dtstr, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out var dt))
                {
                    // A date three days after today gives TimeToDelivery 3 with
                    // TimeToDeliveryFromSupplier false, while today or earlier falls back to the
                    // supplier defaults. Convert.ToInt32 rounds half to even, so 1.5 days
                    // (tomorrow at noon) gives 2, and 2.5 days also gives 2.
                    TimeSpan timespan = dt - DateTime.Today;

                    if (timespan > TimeSpan.Zero)
                    {
                        supplierProduct.TimeToDeliveryFromSupplier = false;
                        supplierProduct.TimeToDelivery = System.Convert.ToInt32(timespan.TotalDays);
                    }
                    else
                    {
                        supplierProduct.TimeToDeliveryFromSupplier = this.Service.Supplier.DeliveryTimeFromSupplier;
                        supplierProduct.TimeToDelivery = this.Service.Supplier.DefaultDeliveryTime;
                    }
                }
            }
            else
            {
                supplierProduct.TimeToDeliveryFromSupplier = this.Service.Supplier.DeliveryTimeFromSupplier;
                supplierProduct.TimeToDelivery = this.Service.Supplier.DefaultDeliveryTime;
            }


            return supplierProduct;
        }

        /// <summary>
        /// A value that does not parse as currency in the provider's culture leaves the purchase
        /// price unset. Otherwise the price is built with the configured purity, the row's currency
        /// and the product's tax class.
        /// </summary>
        private void ProcessPurchasePrice(SupplierProduct supplierProduct, string fieldValue, string? currencyValue)
        {
            if (decimal.TryParse(fieldValue, NumberStyles.Currency, this._dataProvider!.GetCultureInfo(this.Service.Supplier), out decimal purchasePrice))
            {
                var currency = this.FetchCurrency(currencyValue);
                var taxClass = this.FetchTax(supplierProduct);
                var price = this._priceGenerator.CreatePrice(purchasePrice, this._selectedPurchasePricePurity, taxClass, currency);
                supplierProduct.PriceContainer[PriceType.PurchasePrice] = price;
            }
        }

        /// <summary>
        /// Works like the purchase price, but the result is always converted to gross at the tax
        /// class rate before storing, whatever purity the column was configured with.
        /// </summary>
        private void ProcessRecommdedRetailPrice(SupplierProduct supplierProduct, string fieldValue, string? currencyValue)
        {
            if (decimal.TryParse(fieldValue, NumberStyles.Currency, this._dataProvider!.GetCultureInfo(this.Service.Supplier), out decimal recommdedRetailPrice))
            {
                var currency = this.FetchCurrency(currencyValue);
                var taxClass = this.FetchTax(supplierProduct);
                var price = this._priceGenerator.CreatePrice(recommdedRetailPrice, this._selectedRecommdedRetailPricePurity, taxClass, currency).ChangePurity(PricePurity.Gross, taxClass.TaxRate);
                supplierProduct.PriceContainer[PriceType.RecommdedRetailPrice] = price;
            }
        }

        /// <summary>
        /// Compares the cell with each currency's Code and Name and returns the first match in list
        /// order. With no match, DefaultCurrency is returned.
        /// </summary>
        private Currency FetchCurrency(string? currencyValue)
        {
            if (this._priceGenerator.Currencies.Any(x => x.Code == currencyValue || x.Name == currencyValue))
                return this._priceGenerator.Currencies.FirstOrDefault(x => x.Code == currencyValue || x.Name == currencyValue)!;

            return this._priceGenerator.DefaultCurrency;
        }

        /// <summary>
        /// The rate compared is supplierProduct.TaxRate.Else(Supplier.TaxOfVendor). The first tax
        /// class with exactly that rate is returned, otherwise DefaultTaxClass.
        /// </summary>
        private TaxClass FetchTax(SupplierProduct supplierProduct)
        {
            if (this._priceGenerator.TaxClasses.Any(x => x.TaxRate == supplierProduct.TaxRate.Else(this.Service.Supplier.TaxOfVendor)))
            {
                var tax = this._priceGenerator.TaxClasses.FirstOrDefault(x => x.TaxRate == supplierProduct.TaxRate.Else(this.Service.Supplier.TaxOfVendor));
                logger.DebugFormat(CultureInfo.CurrentCulture, "Fetched TaxClass: '{0}', Identifier: {1}, Rate: {2}", tax!.Name, tax.Identitier, tax.TaxRate);
                return tax;
            }

            logger.DebugFormat(CultureInfo.CurrentCulture, "Returnd Default TaxClass");
            return this._priceGenerator.DefaultTaxClass;
        }

        /// <summary>
        /// Tries three things in order. A matching availability regex maps the text to the
        /// repository's default stock for that mapping; failing that, the text is parsed as a
        /// number in the provider's culture; failing both, stock is zero. For example, "15" with no
        /// matching regex gives stock 15.
        /// </summary>
        private void ProcessStock(SupplierProduct supplierProduct, string fieldValue)
        {
            if (this.ValidateAvailiblity(fieldValue, out var availibilityCode))
                supplierProduct.SupplierStock = this.AvailabilityRepository.GetPossibleDefaultStock(availibilityCode, this.Service.Supplier); //Hole Bestand beim Distributor-Code-Schlüssel
            else if (decimal.TryParse(fieldValue, NumberStyles.Number, this._dataProvider!.GetCultureInfo(this.Service.Supplier), out decimal value))
                supplierProduct.SupplierStock = value; //Setzte den Wert im Feld
            else
                supplierProduct.SupplierStock = decimal.Zero; // Wert auf 0 Stellen.

            logger.TraceFormat("Validation Found, NewStock: {0}, FieldValue: {1}, AvailibilityCode: {2}", supplierProduct.SupplierStock, fieldValue, availibilityCode);
        }

        /// <summary>
        /// Returns true with the Id of the first mapping, in array order, whose pattern matches.
        /// The out value is Guid.Empty whenever false is returned.
        /// </summary>
        private bool ValidateAvailiblity(string fieldValue, out System.Guid availibility)
        {
            logger.TraceFormat("Start AvailibilityValidation. Value: {0}, MappingsExist: {1}", fieldValue, this._availiblityMappings != null);

            availibility = System.Guid.Empty;
            try
            {
                if (this._availiblityMappings != null)
                    foreach (var avi in this._availiblityMappings)
                    {
                        // An invalid pattern, or a null field value that Regex.IsMatch rejects, is
                        // logged as a warning and the next mapping is tried.
                        try
                        {
                            if (Regex.IsMatch(fieldValue, avi.Regex))
                            {
                                logger.TraceFormat("AvailibilityValidation. Hit Founded Value: {0}, Regex: {1}", fieldValue, avi.Regex);
                                availibility = avi.Id;
                                return true;
                            }
                        }
                        catch (System.Exception ex)
                        {
                            logger.WarnFormat("Fehler beim Regulären Ausdruck. Message {0}", ex, ex.Flatten());
                        }
                    }

                return false;
            }
            finally
            {
                // Runs on both the match and no-match exits and logs the resulting Guid.
                logger.TraceFormat("Exit AvailibilityValidation. Value: {0}, MappingsExist: {1}", fieldValue, availibility);
            }
        }

        #endregion
    }
}
