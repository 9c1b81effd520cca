/*
 * Loads a stock table and a price table through the fetcher service and uses them to refresh
 * existing supplier products. The constructor works out the supplier's identity, resolves the
 * price generator and can point the fetcher at a cache folder. InitializeSessionAsync must finish
 * before Fetch, because Fetch yields nothing while either table is null. Fetch joins the two
 * tables by product number. For each existing product with a match, it applies prices and then
 * stock through SessionHelper, passes the product to the service and yields it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Catel.IoC;
using Common.Logging;
using Torlenex.Core.Store;
using Torlenex.Core.Store.Model;
using Torlenex.Projects.ScSoftCarrierSource.Services;
using Torlenex.Projects.SupplyConnect.Plugins;
using Torlenex.Projects.SupplyConnect.Storage.Repository;
using Torlenex.Projects.SupplyConnect.ViewModels;
using Torlenex.Utils.Service;
using Torlenex.Utils.Value;

namespace Torlenex.Projects.ScSoftCarrierSource.Sessions
{
    /// <summary>
    /// Represents a session for processing SupplierProducts from a Soft Carrier file dump.
    /// </summary>
    internal class SoftCarrierSupplierProductFetchSession : SupplierProductFetchBaseSession
    {
        /// <summary>
        /// Defines logger instance.
        /// </summary>
        private static readonly ILog logger = LogManager.GetLogger(typeof(SoftCarrierSupplierProductSession));

        private readonly IAvailabilityRepository _availabilityRepository;
        private readonly ISoftCarrierFetcherService _fetcherService;
        private readonly ICalculationService _calculationService;
        private readonly SourceBaseService _service;

        private readonly string _supplierName;
        private readonly int _supplierNumber;

        // local
        private IPriceGeneratorService _priceGenerator;

        private DataTable _stockTable;
        private DataTable _priceTable;

        /// <summary>
        /// Initializes a new instance of the <see cref="SoftCarrierSupplierProductFetchSession"/> class.
        /// </summary>
        /// <remarks>
        /// External used dependencies, marked by constructor injection, are:
        /// - <see cref="IPriceGeneratorService"/>
        /// </remarks>
        /// <param name="service">Plugin instance, declaring this session.</param>
        /// <param name="calculationService">Calculation service instance, which holds calculation-related data.</param>
        /// <param name="availabilityRepository">Instance used to detect supplier availability behind.</param>
        /// <param name="obfuscateService">Instance of a service, used to extract invalid character for filenames.</param>
        /// <param name="fetcherService">Service used to fetch needed data for this session.</param>
        public SoftCarrierSupplierProductFetchSession(
            SourceBaseService service,
            ICalculationService calculationService,
            IAvailabilityRepository availabilityRepository, 
            IObfuscateService obfuscateService,
            ISoftCarrierFetcherService fetcherService) 
            : base(service, calculationService, availabilityRepository)
        {
            if (service == null)
                throw new ArgumentNullException(nameof(service));
            if (calculationService == null)
                throw new ArgumentNullException(nameof(calculationService));
            if (obfuscateService == null)
                throw new ArgumentNullException(nameof(obfuscateService));
            if (fetcherService == null)
                throw new ArgumentNullException(nameof(fetcherService));

            _service = service;
            _calculationService = calculationService;
            _availabilityRepository = availabilityRepository;
            _fetcherService = fetcherService;

            // A missing supplier id becomes 0 here.
            _supplierNumber = _service.Supplier.SupplierId.GetValueOrDefault();
            // The display name falls back from LieferantNummer to Firma to the supplier's Name,
            // and a blank or whitespace value counts as missing at each step.
            _supplierName = _service.JtlSupplier?.LieferantNummer;
            if (string.IsNullOrWhiteSpace(_supplierName)) _supplierName = _service.JtlSupplier?.Firma;
            if (string.IsNullOrWhiteSpace(_supplierName)) _supplierName = _service.Supplier.Name;
            // The price generator comes from the dependency resolver, not from a constructor
            // parameter.
            _priceGenerator = this.GetDependencyResolver().Resolve<IPriceGeneratorService>();

            // The fetcher's TempFolder is replaced only when this property names an existing
            // directory; otherwise the fetcher keeps its own folder.
            var path = Service.Supplier.Properties.GetProperty("ScPropertyCachePath");
            if (Directory.Exists(path))
                _fetcherService.TempFolder = new DirectoryInfo(path);

            // Placeholder {1} takes the supplier's Name, and {0} takes the JTL company name or, if
            // there is none, the same Name.
            logger.InfoFormat("{1}) Daten werden dem Lieferanten {0} zugeordnet.",
                _service.JtlSupplier?.Firma ?? _service.Supplier.Name, _service.Supplier.Name);
        }

        public override async Task<bool> InitializeSessionAsync(CancellationToken cancellationToken = default(CancellationToken))
        {
            // If base initialization fails, no connection is made and both tables stay null.
            if (!await base.InitializeSessionAsync(cancellationToken))
                return false;

            // The connection must be open before either table is fetched; the stock table and the
            // price table are then loaded one after the other.
            await _fetcherService.Connect(Statics.FtpHost, Service.Supplier.UserName, Service.Supplier.Password,
                cancellationToken);
            _stockTable = await _fetcherService.FetchStock(cancellationToken);
            _priceTable = await _fetcherService.FetchPrice(cancellationToken);
            return true;
        }

        /// <summary>
        /// Fetches data from source.
        /// </summary>
        /// <param name="existingProducts">Access to existing supplier products. <c>Can be empty, if no product is present or supplier is not referenced yet.</c> </param>
        /// <returns>Enumerable instance of new or refreshed supplier products.</returns>
        public override IEnumerable<SupplierProduct> Fetch(IEnumerable<SupplierProduct> existingProducts)
        {
            // Because Fetch is an iterator, these checks run only when the result is enumerated,
            // not when Fetch is called.
            if (_stockTable == null) yield break;
            if (_priceTable == null) yield break;

            // This is an inner join, so a product number found in only one table is dropped.
            // Duplicates multiply the pairs: two stock rows and one price row for 1001 give two
            // pairs, and grouping keeps only the first.
            var resultList = (from gd in _stockTable.AsEnumerable()
                                join fd in _priceTable.AsEnumerable()
                                on gd.Field<long>("ProductNumber") equals fd.Field<long>("ProductNumber")
                              select new
                              {
                                  // The key is the long's default string form, so a stored number
                                  // "01001" will not match key "1001".
                                  ProductNumber = gd.Field<long>("ProductNumber").ToString(),
                                  Stock = gd,
                                  Price = fd
                              }).GroupBy(x => x.ProductNumber).ToDictionary(x => x.Key, x => new Tuple<DataRow, DataRow>(x.First().Stock, x.First().Price));

            foreach (var product in existingProducts)
            {
                // A null product number is replaced by an empty string, which can never equal a
                // long's string form, so such products never match.
                if (resultList.TryGetValue(product.SupplierProductNumber.ElseDefault() ?? string.Empty,
                        out Tuple<DataRow, DataRow> data))
                {
                    var (stockTable, priceTable) = data;

                    // A null sales product means only the supplier product's prices are filled.
                    // Prices are set before stock.
                    SessionHelper.ProcessPrices(null, product, priceTable, _priceGenerator);
                    SessionHelper.ProcessStock(product, stockTable,
                        Service.Supplier.DefaultDeliveryTime,
                        Service.Supplier.DeliveryTimeFromSupplier);

                    // The service receives the changed product before the caller gets it.
                    this.Service.ChangeSupplierProduct(product);

                    // Only matched products are yielded; unmatched existing products are left out
                    // of the result.
                    yield return product;
                }
            }
        }
    }
}
