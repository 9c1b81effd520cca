/*
 * Produces supplier products for one supplier by pairing stock and price rows fetched over FTP.
 * The constructor checks its dependencies, picks a supplier name, resolves a price generator and
 * may point the fetcher at a cache folder. InitializeSessionAsync must run next to connect and
 * load both tables, since TotalItems and Fetch give zero or nothing while either table is null.
 * Fetch joins the tables on ProductNumber and builds one product per matching pair, leaving price
 * and stock handling to SessionHelper.
 */
using Catel.IoC;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Core.Store;
using Torlenex.Core.Store.Model;
using Torlenex.Projects.ScSoftCarrierSource.Services;
using Torlenex.Projects.SupplyConnect.Plugins;
using Torlenex.Projects.SupplyConnect.Storage.Repository;
using Torlenex.Projects.SupplyConnect.ViewModels;
using Torlenex.Utils.Service;

namespace Torlenex.Projects.ScSoftCarrierSource.Sessions
{
    using Common.Logging;
    using System.Data;

    internal class SoftCarrierSupplierProductSession : SupplierProductBaseSession
    {
        private static readonly ILog logger = LogManager.GetLogger<SoftCarrierSupplierProductSession>();
        private readonly ISoftCarrierFetcherService _fetcherService;
        private readonly string _supplierName;
        private readonly int _supplierNumber;
        private IPriceGeneratorService _priceGenerator;
        private DataTable _stockTable;
        private DataTable _priceTable;

        public SoftCarrierSupplierProductSession(
            SourceBaseService service,
            ICalculationService calculationService,
            IAvailabilityRepository availabilityRepository,
            IObfuscateService obfuscateService,
            ISoftCarrierFetcherService fetcherService)
            : base(service, calculationService, availabilityRepository)
        {
            // These checks run only after the base constructor has already received the arguments.
            if (service == null)
            {
                throw new ArgumentNullException(nameof(service));
            }

            if (calculationService == null)
            {
                throw new ArgumentNullException(nameof(calculationService));
            }

            if (obfuscateService == null)
            {
                throw new ArgumentNullException(nameof(obfuscateService));
            }

            if (fetcherService == null)
            {
                throw new ArgumentNullException(nameof(fetcherService));
            }

            _fetcherService = fetcherService;
            // A supplier without an id gives 0 here.
            _supplierNumber = Service.Supplier.SupplierId.GetValueOrDefault();

            // The name falls back from LieferantNummer to Firma to Supplier.Name, and a
            // whitespace-only value counts as missing; for example, an empty LieferantNummer with
            // Firma set uses Firma.
            _supplierName = this.Service.JtlSupplier?.LieferantNummer;
            if (string.IsNullOrWhiteSpace(_supplierName))
            {
                _supplierName = this.Service.JtlSupplier?.Firma;
            }

            if (string.IsNullOrWhiteSpace(_supplierName))
            {
                _supplierName = this.Service.Supplier.Name;
            }
            
            logger.InfoFormat("{0}) Starte Artikel suche", Service.Supplier.Name);

            _priceGenerator = this.GetDependencyResolver().Resolve<IPriceGeneratorService>();

            var propCachePath = this.Service.Supplier.Properties.GetProperty("ScPropertyCachePath");
            // Only an existing directory replaces TempFolder; otherwise the fetcher keeps its own
            // folder.
            if (Directory.Exists(propCachePath))
            {
                _fetcherService.TempFolder = new DirectoryInfo(propCachePath);
            }

            logger.InfoFormat("{1}) Daten werden dem Lieferanten {0} zugeordnet.", Service.JtlSupplier?.Firma ?? Service.Supplier.Name, Service.Supplier.Name);
        }

        public override async Task<bool> InitializeSessionAsync(CancellationToken cancellationToken = default)
        {
            await base.InitializeSessionAsync(cancellationToken);

            // The connection must exist before the fetches; stock is loaded first, then price.
            await _fetcherService.Connect(
                Statics.FtpHost,
                Service.Supplier.UserName,
                Service.Supplier.Password,
                cancellationToken);

            _stockTable = await _fetcherService.FetchStock(cancellationToken);
            _priceTable = await _fetcherService.FetchPrice(cancellationToken);

            return true;
        }

        /// <summary>
        /// This is an inner join, so only product numbers present in both tables count, and
        /// duplicates multiply: one stock row and two price rows sharing a number count as 2. A
        /// DBNull ProductNumber makes Field&lt;long&gt; throw.
        /// </summary>
        public override int TotalItems => _stockTable == null || _priceTable == null ? 0 : _stockTable.AsEnumerable().Join(_priceTable.AsEnumerable(), gd => gd.Field<long>("ProductNumber"), fd => fd.Field<long>("ProductNumber"), (gd, fd) => gd).Count();

        public override IEnumerable<SupplierProduct> Fetch()
        {
            if (_stockTable == null || _priceTable == null)
            {
                yield break;
            }

            // The join is materialized once before any product is yielded.
            var values = _stockTable.AsEnumerable().Join(_priceTable.AsEnumerable(), gd => gd.Field<long>("ProductNumber"), fd => fd.Field<long>("ProductNumber"), (gd, fd) => new Tuple<DataRow, DataRow>(gd, fd)).ToArray();
            foreach (var rows in values)
            {
                var stock = rows.Item1;
                var price = rows.Item2;

                var supplierProduct = Service.CreateSupplierProduct();
                // The product number comes from the stock row as a plain decimal string.
                supplierProduct.SupplierProductNumber = stock.Field<long>("ProductNumber").ToString();
                supplierProduct.Supplier = _supplierName;

                // Prices come from the matching price row and go through the resolved price
                // generator.
                SessionHelper.ProcessPrices(null, supplierProduct, price, _priceGenerator);

                // Stock uses the supplier's default delivery time and its
                // delivery-time-from-supplier setting.
                SessionHelper.ProcessStock(supplierProduct, stock, this.Service.Supplier.DefaultDeliveryTime, this.Service.Supplier.DeliveryTimeFromSupplier);

                // Products are yielded lazily, so enumerating Fetch again rebuilds every product
                // from the tables.
                yield return supplierProduct;
            }
        }
    }
}
