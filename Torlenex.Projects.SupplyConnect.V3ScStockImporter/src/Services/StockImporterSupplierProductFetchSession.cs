/*
 * Imports supplier stock, prices and delivery times from a table of rows into supplier products.
 * InitializeSession must run first: it picks a source provider and a data-table provider by their
 * configured type names, opens a source session with the supplier password and loads the table
 * that Fetch reads. Fetch pairs table rows with existing products by a configurable identifier and
 * zeroes the stock of this supplier's products that have no row. It maps every matched row onto a
 * product through the price, stock and delivery-date steps. The constructor reads all column
 * positions and options from supplier properties once, and DisposeManaged finishes and disposes
 * the session.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Catel;
using Catel.IoC;
using Common.Logging;
using JetBrains.Annotations;
using CsvHelper;
using Torlenex.Core.Model;
using Torlenex.Core.Saver;
using Torlenex.Core.Store;
using Torlenex.Core.Store.Model;
using Torlenex.Core.Store.Protocol;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Plugins;
using Torlenex.Projects.SupplyConnect.V3ScStockImporter.Data;
using Torlenex.Projects.SupplyConnect.V3ScStockImporter.Plugins;
using Torlenex.Projects.SupplyConnect.Storage.Repository;
using Torlenex.Projects.SupplyConnect.ViewModels;
using Torlenex.Utils.Service;
using Torlenex.Utils.Value;
using System.Threading.Tasks;
using LogLevel = Torlenex.Core.Store.LogLevel;

namespace Torlenex.Projects.SupplyConnect.V3ScStockImporter.Services
{
    /// <summary>
    ///     Class StockImporterSupplierProductFetchSession.
    /// </summary>
    internal class StockImporterSupplierProductFetchSession : SupplierProductFetchBaseSession
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(StockImporterSupplierProductFetchSession));

        /// <summary>
        /// Deserialized from the supplier property in the constructor; each entry pairs a regex
        /// with an availability id, and ValidateAvailiblity tries them in array order so the first
        /// match wins.
        /// </summary>
        private readonly DynamicAvailibility[] _availiblityMappings;
        private readonly IdentityToFind _identifier;
        private readonly Boolean _onlyIfChanged;
        private readonly String _password;
        private readonly IPriceGeneratorService _priceGenerator;
        /// <summary>
        /// Every column field is configured as a 1-based position and stored minus one, so an unset
        /// property (default 0) becomes -1, which the mapping code treats as "column not used".
        /// </summary>
        private readonly Int32 _selectedAvailibilityDateColumn;
        private readonly Int32 _selectedCurrencyColumn;
        private readonly Int32 _selectedIdentifierColumn;
        private readonly Int32 _selectedPurchasePriceColumn;
        private readonly PricePurity _selectedPurchasePricePurity;
        private readonly Int32 _selectedRecommdedRetailPriceColumn;
        private readonly PricePurity _selectedRecommdedRetailPricePurity;
        private readonly Int32 _selectedStockColumn;
        private readonly String _sourceDataProvider;

        /// <summary>
        /// Full type names compared against GetType().FullName of each exported provider in
        /// InitializeSession.
        /// </summary>
        private readonly String _sourceProvider;
        private IDataTableProvider _dataProvider;
        private ISourceProvider _provider;

        /// <summary>
        /// Opened in InitializeSession; stays null if opening fails, which is why DisposeManaged
        /// uses null-conditional calls.
        /// </summary>
        private SourceSession _session;

        /// <summary>
        /// Filled by InitializeSession; Fetch and MapData read rows from it, so it must be loaded
        /// before enumeration.
        /// </summary>
        private DataTable _table;
        private Int32 _totalItems;

        public StockImporterSupplierProductFetchSession([NotNull] SourceBaseService service, [NotNull] ICalculationService calculationService, IAvailabilityRepository availabilityRepository, [NotNull] IObfuscateService obfuscateService)
            : base(service, calculationService, availabilityRepository)
        {
            if (obfuscateService == null)
            {
                throw new ArgumentNullException(nameof(obfuscateService));
            }

            this._password = obfuscateService.DeObfuscate(service.Supplier.Password);
            this._sourceProvider = service.Supplier.Properties.GetProperty("ProviderProperty", null);
            // Enum.Parse throws for text that names no IdentityToFind member; with no property set
            // the key defaults to SupplierNumber.
            this._identifier = (IdentityToFind) Enum.Parse(typeof(IdentityToFind), service.Supplier.Properties.GetProperty("DataProviderIdentifierTypeProperty", IdentityToFind.SupplierNumber.ToString()));
            this._sourceDataProvider = service.Supplier.Properties.GetProperty("DataProviderProperty", null);
            // Example: a configured identifier column of 3 gives index 2, and an unset property
            // gives -1, which Fetch and InitializeSession reject.
            this._selectedIdentifierColumn = service.Supplier.Properties.GetProperty("DataProviderIdentifierColumnProperty", 0) - 1;
            this._selectedPurchasePriceColumn = service.Supplier.Properties.GetProperty("DataProviderPurchasePriceColumnProperty", 0) - 1;
            this._selectedRecommdedRetailPriceColumn = service.Supplier.Properties.GetProperty("DataProviderRetailPriceColumnProperty", 0) - 1;
            this._selectedStockColumn = service.Supplier.Properties.GetProperty("DataProviderStockColumnProperty", 0) - 1;
            this._selectedAvailibilityDateColumn = service.Supplier.Properties.GetProperty("DataProviderAvailibilityDateColumn", 0) - 1;
            this._selectedCurrencyColumn = service.Supplier.Properties.GetProperty("DataProviderCurrencyColumn", 0) - 1;
            // Purities are stored as integers in the properties; purchase prices default to gross
            // and retail prices to net.
            this._selectedPurchasePricePurity = (PricePurity) service.Supplier.Properties.GetProperty("PurchasePricePurityProperty", (Int32) PricePurity.Gross);
            this._selectedRecommdedRetailPricePurity = (PricePurity) service.Supplier.Properties.GetProperty("RecommdedRetailPricePurityProperty", (Int32) PricePurity.Net);
            this._onlyIfChanged = service.Supplier.Properties.GetProperty("OnlyIfChangedProperty", true);

            String serializedAvailibilityMapping = service.Supplier.Properties.GetProperty("DataProviderAvailibilityMappingProperty", String.Empty);
            // The serializer is resolved from the dependency resolver rather than injected; a null
            // result leaves _availiblityMappings null, which ValidateAvailiblity handles.
            ISerializerService serializerService = this.GetDependencyResolver().Resolve<ISerializerService>();
            this._availiblityMappings = serializerService.Deserialize<DynamicAvailibility[]>(serializedAvailibilityMapping);

            this._priceGenerator = this.GetDependencyResolver().Resolve<IPriceGeneratorService>();
        }

        /// <summary>
        /// An iterator, so nothing here runs, not even the identifier-column check, until the
        /// result is enumerated; InitializeSession must have completed by then because _table and
        /// _dataProvider are read lazily.
        /// </summary>
        public override IEnumerable<SupplierProduct> Fetch(IEnumerable<SupplierProduct> existingProducts)
        {
            Func<SupplierProduct, String> fieldHandler = null; // Typ des Feldhandlers

            // Chooses which product field is compared with the table's identifier column;
            // ProductIdentifier uses the UPC and falls back to the EAN when no UPC is set.
            switch (this._identifier) // Bestimmung der Datenbankidentifier auf welche Applaiziert werden soll
            {
                case IdentityToFind.Ean: // EAN
                    fieldHandler = arg => arg.ProductIdentifier.Ean.ElseDefault();

                    break;
                case IdentityToFind.ManufactorNumber: // Herstellernummer
                    fieldHandler = arg => arg.ProductIdentifier.ManufactorProductNumber.ElseDefault();

                    break;
                case IdentityToFind.SupplierNumber: // Lieferantennummer
                    fieldHandler = arg => arg.ProductIdentifier.SupplierProductNumber.ElseDefault();

                    break;
                case IdentityToFind.OwnNumber: // Eigene Artikelnummer
                    fieldHandler = arg => arg.ProductIdentifier.ProductNumber.ElseDefault();

                    break;
                case IdentityToFind.Name: // Produktname Lieferant
                    fieldHandler = arg => arg.SupplierProductName.ElseDefault();

                    break;
                case IdentityToFind.ProductId: // Interne Artikelid
                    fieldHandler = arg => arg.ProductIdentifier.ProductId.ElseDefault().ToString();

                    break;
                case IdentityToFind.UPC: // Produkt UPC
                    fieldHandler = arg => arg.ProductIdentifier.Upc.ElseDefault();

                    break;
                case IdentityToFind.ProductIdentifier: // Artikel Identifier (Upc/Ean)
                    fieldHandler = arg => arg.ProductIdentifier.Upc.Else(arg.ProductIdentifier.Ean.ElseDefault());

                    break;
                case IdentityToFind.EbayProductId: // Ebay ProduktID
                    fieldHandler = arg => arg.ProductIdentifier.EbayProductId.ElseDefault();

                    break;
                case IdentityToFind.ISBN: // Produkt ISBN
                    fieldHandler = arg => arg.ProductIdentifier.Isbn.ElseDefault();

                    break;
                case IdentityToFind.ASIN: // Amazon ASIN
                    fieldHandler = arg => arg.ProductIdentifier.Asin.ElseDefault();

                    break;
            }

            // Same guard as in InitializeSession; the error goes to both the class logger and the
            // session log before being thrown.
            if (this._selectedIdentifierColumn < 0) // Wenn es keine Spalte zum bestimmen des Identifier gibt. Exception auslösen.
            {
                Exception exception = new Exception("Missing Configration Field. Field Identifier not Configured"); // Exception erstellen.
                logger.ErrorFormat("Fehlerhafte Feldkonfiguration, Message: {0}", exception, exception.Flatten()); // Logen

                this.Service.LogSession.Log(LogLevel.Error, "Fehlerhafte Feldkonfiguration. Nachricht: {0}", exception, exception.Flatten()); // Im Genericen Log abbilden.

                throw exception;
            }

            // Row keys are the identifier cell read as a string and trimmed; rows whose cell is
            // null or blank are left out entirely.
            KeyValuePair<String, DataRow>[] dataRows = this._table.Rows.Cast<DataRow>()
                                         .Select(t => new
                                                       {
                                                           key = (t.Field<String>(this._selectedIdentifierColumn) ?? String.Empty).Trim(),
                                                           t
                                                       }) // Selektion
                                         .Where(e => !String.IsNullOrEmpty(e.key))
                                         .Select(e => new KeyValuePair<String, DataRow>(e.key, e.t))
                                         .ToArray();

            // Product keys are trimmed the same way, so a row key " 4711 " and a product key
            // "4711" both become "4711"; the later joins compare keys by exact, case-sensitive
            // string equality.
            KeyValuePair<String, SupplierProduct>[] createedSupplierProducts = existingProducts.Select(t => new
                                                                                                        {
                                                                                                            key = (fieldHandler.Invoke(t) ?? String.Empty).Trim(),
                                                                                                            t
                                                                                                        })
                                                                                      .Where(e => !String.IsNullOrEmpty(e.key))
                                                                                      .Select(e => new KeyValuePair<String, SupplierProduct>(e.key, e.t))
                                                                                      .ToArray();

            // Left outer join: a product with no matching row gets a default pair whose Value is
            // null, so only products absent from the table pass the where clause.
            IEnumerable<SupplierProduct> missingProducts = from t in createedSupplierProducts
                                                           join k in dataRows on t.Key equals k.Key into ps
                                                           from p in ps.DefaultIfEmpty()
                                                           where p.Value == null
                                                           select t.Value;

            // Unmatched products are reset first, then every row/product pair with equal keys is
            // mapped; a key shared by two rows and one product yields two MapData calls on that
            // product.
            IEnumerable<SupplierProduct> modified = missingProducts.Select(this.ResetStock)
                                                                   .Concat(dataRows.Join(createedSupplierProducts, t => t.Key, s => s.Key, (t, s) => this.MapData(t.Value, s.Value)));

            // Null entries come from ResetStock for other suppliers' products and from MapData
            // when nothing changed; both are dropped here.
            foreach (SupplierProduct product in modified.Where(x => x != null))
            {
                yield return product;
            }
        }

        protected override void DisposeManaged()
        {
            // FinishImport is called before Dispose, and both are skipped when InitializeSession
            // never opened a session.
            this._session?.FinishImport();
            this._session?.Dispose();

            base.DisposeManaged();
        }

        private SupplierProduct ResetStock(SupplierProduct product)
        {
            // Only products already belonging to this supplier are zeroed; others return null, so
            // an absent row never touches another supplier's data.
            if (this.Service.JtlSupplier.LieferantId != product.ProductIdentifier.SupplierId.ElseDefault())
            {
                return null;
            }

            product.SupplierStock = Decimal.Zero;

            return product;
        }

        /// <summary>
        /// Applies one table row to a product and returns it when something relevant changed, or
        /// null when OnlyIfChanged is set and price and stock stayed the same.
        /// </summary>
        private SupplierProduct MapData(DataRow row, SupplierProduct supplierProduct)
        {
            SupplierProduct processedProduct;

            // A product of this supplier is updated in place after being registered through
            // ChangeSupplierProduct.
            if (this.Service.JtlSupplier.LieferantId == supplierProduct.ProductIdentifier.SupplierId.ElseDefault())
            {
                processedProduct = supplierProduct;
                this.Service.ChangeSupplierProduct(processedProduct);
            }
            else
            {
                // A product from another supplier is not changed; instead a new supplier product
                // for this supplier is created, carrying over the product id and supplier product
                // name.
                processedProduct = this.Service.CreateSupplierProduct();
                processedProduct.ProductIdentifier.ProductId = supplierProduct.ProductIdentifier.ProductId;
                processedProduct.ProductIdentifier.SupplierId = this.Service.JtlSupplier.LieferantId;
                processedProduct.SupplierProductName = supplierProduct.SupplierProductName;
            }

            Boolean purchaseProcessed = false;
            Boolean recommdedRetailProcessed = false;
            Boolean stockProcessed = false;

            // ReSharper disable once ConvertIfStatementToNullCoalescingExpression
            String currencyValue = this._selectedCurrencyColumn >= 0 ? row.Field<String>(this._selectedCurrencyColumn) : null;

            // Each step runs only when its column is configured, and each reports whether it
            // changed the product; the currency cell read above is shared by both price steps.
            if (this._selectedPurchasePriceColumn >= 0)
            {
                purchaseProcessed = this.ProcessPurchasePrice(processedProduct, row.Field<String>(this._selectedPurchasePriceColumn), currencyValue);
            }

            if (this._selectedRecommdedRetailPriceColumn >= 0)
            {
                recommdedRetailProcessed = this.ProcessRecommdedRetailPrice(processedProduct, row.Field<String>(this._selectedRecommdedRetailPriceColumn), currencyValue);
            }

            if (this._selectedStockColumn >= 0)
            {
                stockProcessed = this.ProcessStock(processedProduct, row.Field<String>(this._selectedStockColumn));
            }

            // Delivery time from the row is used only when a date column is set and the supplier
            // asks for an expected delivery date; otherwise the supplier defaults apply.
            if (this._selectedAvailibilityDateColumn >= 0 && this.Service.Supplier.CalculateExpectedDeliveryDate)
            {
                String availibilityDate = row.Field<String>(this._selectedAvailibilityDateColumn);

                // A blank or unparsable date leaves the product's delivery fields as they were.
                if (!String.IsNullOrWhiteSpace(availibilityDate))
                {
                    DateTime dateTime;

                    // ReSharper disable once ConvertIfStatementToReturnStatement
                    if (DateTime.TryParse(availibilityDate, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out dateTime))
                    {
                        // The parsed value is compared with today at midnight, so a date with a
                        // time part gives fractional days.
                        TimeSpan span = dateTime - DateTime.Today;

                        if (span > TimeSpan.Zero)
                        {
                            processedProduct.TimeToDeliveryFromSupplier = false;
                            // Convert.ToInt32 rounds to the nearest whole number with ties to
                            // even: 3.2 days gives 3, 2.5 gives 2 and 3.5 gives 4.
                            processedProduct.TimeToDelivery = Convert.ToInt32(span.TotalDays);
                        }
                        else
                        {
                            // A date of today or earlier falls back to the supplier's default
                            // delivery time.
                            processedProduct.TimeToDeliveryFromSupplier = this.Service.Supplier.DeliveryTimeFromSupplier;
                            processedProduct.TimeToDelivery = this.Service.Supplier.DefaultDeliveryTime;
                        }
                    }
                }
            }
            else
            {
                processedProduct.TimeToDeliveryFromSupplier = this.Service.Supplier.DeliveryTimeFromSupplier;
                processedProduct.TimeToDelivery = this.Service.Supplier.DefaultDeliveryTime;
            }

            // Delivery-time changes alone do not count as a change; with OnlyIfChanged set, only
            // price or stock updates return the product.
            if (!this._onlyIfChanged || stockProcessed || recommdedRetailProcessed || purchaseProcessed)
            {
                return processedProduct;
            }

            // Unchanged products are recorded in the session log as existing and unmodified before
            // being filtered out by Fetch.
            this.Service.LogSession.LogC(processedProduct, ProductState.ExistingUnModified);

            return null;
        }

        private Boolean ProcessPurchasePrice(SupplierProduct supplierProduct, String fieldValue, String currencyValue)
        {
            // Parsing uses currency number styles with the culture that the data provider reports
            // for the supplier; an empty or unparsable cell means no change.
            if (!Decimal.TryParse(fieldValue, NumberStyles.Currency, this._dataProvider.GetCultureInfo(this.Service.Supplier), out Decimal price))
            {
                return false;
            }

            Currency currency = this.FetchCurrency(currencyValue);
            TaxClass tax = this.FetchTax(supplierProduct);

            MoneyItem item = this._priceGenerator.CreatePrice(price, this._selectedPurchasePricePurity, tax, currency);
            MoneyItem current = supplierProduct.PriceContainer[PriceType.PurchasePrice].ElseDefault();
            // The stored price is converted to the configured purity with the same tax rate before
            // comparing, so a gross cell compares like for like with a net stored price.
            current = current.ChangePurity(this._selectedPurchasePricePurity, tax.TaxRate);

            // Equal prices report no change and leave the container untouched.
            if (current.Equals(item))
            {
                return false;
            }

            supplierProduct.PriceContainer[PriceType.PurchasePrice] = item;

            return true;
        }

        private Boolean ProcessRecommdedRetailPrice(SupplierProduct supplierProduct, String fieldValue, String currencyValue)
        {
            if (!Decimal.TryParse(fieldValue, NumberStyles.Currency, this._dataProvider.GetCultureInfo(this.Service.Supplier), out Decimal price))
            {
                return false;
            }

            Currency currency = this.FetchCurrency(currencyValue);
            TaxClass tax = this.FetchTax(supplierProduct);

            MoneyItem item = this._priceGenerator.CreatePrice(price, this._selectedRecommdedRetailPricePurity, tax, currency);
            // Retail prices are always normalized to net before comparing and storing, whatever
            // purity the column uses.
            item = item.ChangePurity(PricePurity.Net, tax.TaxRate);

            MoneyItem current = supplierProduct.RecommdedRetailPrice.ElseDefault();

            if (current.Equals(item))
            {
                return false;
            }

            supplierProduct.PriceContainer[PriceType.RecommdedRetailPrice] = item;

            return true;
        }

        private TaxClass FetchTax(SupplierProduct supplierProduct)
        {
            // The product's tax rate is used, or the supplier's vendor tax when the product has
            // none; a class with exactly that rate is chosen, else the generator's default class.
            if (this._priceGenerator.TaxClasses.Any(x => x.TaxRate == supplierProduct.TaxRate.Else(this.Service.Supplier.TaxOfVendor)))
            {
                TaxClass resultTaxClass = this._priceGenerator.TaxClasses.FirstOrDefault(x => x.TaxRate == supplierProduct.TaxRate.Else(this.Service.Supplier.TaxOfVendor));

                logger.DebugFormat(CultureInfo.CurrentCulture, "Fetched TaxClass: '{0}', Identifier: {1}, Rate: {2}", resultTaxClass.Name, resultTaxClass.Identitier, resultTaxClass.TaxRate);

                return resultTaxClass;
            }

            logger.DebugFormat(CultureInfo.CurrentCulture, "Returnd Default TaxClass");

            return this._priceGenerator.DefaultTaxClass;
        }

        private Currency FetchCurrency(String currencyValue)
        {
            // Matches the cell by exact code or name, so "EUR" matches only a currency whose code
            // or name is exactly "EUR"; a missing or unknown value yields the default currency.
            if (this._priceGenerator.Currencies.Any(x => x.Code == currencyValue || x.Name == currencyValue))
            {
                return this._priceGenerator.Currencies.FirstOrDefault(x => x.Code == currencyValue || x.Name == currencyValue);
            }

            return this._priceGenerator.DefaultCurrency;
        }

        private Boolean ProcessStock(SupplierProduct supplierProduct, String fieldValue)
        {
            Decimal newStock;

            // Availability mappings take precedence: a cell matching a mapping regex gets the
            // repository's default stock for that availability instead of a number.
            if (this.ValidateAvailiblity(fieldValue, out Guid availibility))
            {
                newStock = this.AvailabilityRepository.GetPossibleDefaultStock(availibility, this.Service.Supplier);
            }
            else if (Decimal.TryParse(fieldValue, NumberStyles.Number, this._dataProvider.GetCultureInfo(this.Service.Supplier), out Decimal stock))
            {
                newStock = stock;
            }
            else
            {
                // A cell that neither matches a mapping nor parses sets the stock to zero, so an
                // empty stock cell can report a change for a product with stock.
                newStock = default;
            }

            logger.TraceFormat("Validation Found, NewStock: {0}, FieldValue: {1}, AvailibilityCode: {2}", newStock, fieldValue, availibility);

            Decimal currentStock = supplierProduct.SupplierStock.ElseDefault();

            // A product without stored stock is treated as 0, so a new stock of 0 reports no
            // change.
            if (currentStock == newStock)
            {
                logger.TraceFormat("No Stock Change for: {0}", supplierProduct.ProductIdentifier);

                return false;
            }

            supplierProduct.SupplierStock = newStock;

            logger.TraceFormat("Stock Change for: {0}", supplierProduct.ProductIdentifier);

            return true;
        }

        private Boolean ValidateAvailiblity(String fieldValue, out Guid availibility)
        {
            logger.TraceFormat("Start AvailibilityValidation. Value: {0}, MappingsExist: {1}", fieldValue, this._availiblityMappings != null);

            // Guid.Empty is returned through the out parameter whenever no mapping matches.
            availibility = Guid.Empty;

            try
            {
                if (this._availiblityMappings != null)
                {
                    foreach (DynamicAvailibility dynamicAvailibility in this._availiblityMappings)
                    {
                        try
                        {
                            // An exception from one pattern, such as an invalid regex or a null
                            // cell value, is logged as a warning and the next mapping is tried.
                            if (Regex.IsMatch(fieldValue, dynamicAvailibility.Regex))
                            {
                                logger.TraceFormat("AvailibilityValidation. Hit Founded Value: {0}, Regex: {1}", fieldValue, dynamicAvailibility.Regex);

                                availibility = dynamicAvailibility.Id;

                                return true;
                            }
                        }
                        catch (Exception exception)
                        {
                            logger.WarnFormat("Fehler beim Regulären Ausdruck. Message {0}", exception, exception.Flatten());
                        }
                    }
                }

                return false;
            }
            finally
            {
                logger.TraceFormat("Exit AvailibilityValidation. Value: {0}, MappingsExist: {1}", fieldValue, availibility);
            }
        }

        /// <summary>
        /// Must finish before Fetch is enumerated; it rejects a missing identifier column, then
        /// selects providers and loads the table.
        /// </summary>
        public override async Task InitializeSession()
        {
            if (this._selectedIdentifierColumn < 0)
            {
                Exception exception = new Exception("Missing Configration Field. Field Identifier not Configured");

                logger.ErrorFormat("Fehlerhafte Feldkonfiguration, Message: {0}", exception, exception.Flatten());

                this.Service.LogSession.Log(LogLevel.Error, "Fehlerhafte Feldkonfiguration. Nachricht: {0}", exception, exception.Flatten());

                throw exception;
            }

            IMefModuleService moduleService = this.GetDependencyResolver().Resolve<IMefModuleService>();

            // Exports are lazy, so each provider is created only when its Value is read inside the
            // try block, and a provider that fails to construct is logged and skipped.
            IEnumerable<Lazy<ISourceProvider>> modules = moduleService.GetExports<ISourceProvider>();
            IEnumerable<Lazy<IDataTableProvider>> dataModules = moduleService.GetExports<IDataTableProvider>();

            foreach (Lazy<ISourceProvider> module in modules)
            {
                try
                {
                    ISourceProvider provider = module.Value;
                    // The first export whose runtime type full name equals the configured name is
                    // kept; if none matches the field stays null.
                    if (provider.GetType().FullName != this._sourceProvider)
                    {
                        continue;
                    }

                    this._provider = provider;

                    break;
                }
                catch (Exception exception)
                {
                    logger.ErrorFormat("Fehler bei der Initialisierung des StockImporter ISourceProvider, Message: {0}", exception, exception.Flatten());
                }
            }

            foreach (Lazy<IDataTableProvider> module in dataModules)
            {
                try
                {
                    IDataTableProvider dataProvider = module.Value;
                    if (dataProvider.GetType().FullName != this._sourceDataProvider)
                    {
                        continue;
                    }

                    this._dataProvider = dataProvider;

                    break;
                }
                catch (Exception exception)
                {
                    logger.ErrorFormat("Fehler bei der Initialisierung des StockImporter IDataTableProvider, Message: {0}", exception, exception.Flatten());
                }
            }

            // Errors while opening the session or loading the table are logged to both logs and
            // not rethrown, leaving _table unset for Fetch.
            try
            {
                this._session = this._provider.GetSession(this.Service.Supplier, this._password);
                this._table = await this._dataProvider.GetDataAsync(this.Service.Supplier, this._session).ConfigureAwait(false);

                // Records the number of rows loaded from the table.
                this._totalItems = this._table.Rows.Count;
            }
            catch (Exception exception)
            {
                logger.ErrorFormat("Fehler beim Abruf der Daten aus dem StockImporter, Message: {0}", exception, exception.Flatten());

                this.Service.LogSession.Log(LogLevel.Error, "Fehler beim abruf der Daten. Nachricht: {0}", exception, exception.Flatten());
            }
        }
    }
}
