/*
 * Produces supplier products for a Google feed by wrapping one sales product session. It forwards
 * initialisation and the item count to that session and turns each sales product it yields into a
 * supplier product built through the service. Identity, name, stock, delivery times and purchase
 * price come from the first supplier article of each sales product. EAN, manufacturer, retail
 * price and tax rate come from the product itself. Disposing this session also disposes the
 * wrapped one.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using JetBrains.Annotations;
using Torlenex.Core.Store.Model;
using Torlenex.Projects.SupplyConnect.Plugins;
using Torlenex.Projects.SupplyConnect.Storage.Repository;
using Torlenex.Utils.Service;

namespace Torlenex.Projects.ScGoogleFeedSource.Services
{
    /// <summary>
    /// Reads the feed through the sales session and hands out the supplier article of each item.
    /// </summary>
    class GoogleFeedSupplierProductSession : SupplierProductBaseSession
    {
        /// <summary>
        /// Owned by this session: created in the constructor and disposed in DisposeManaged.
        /// </summary>
        private readonly GoogleFeedSalesProductSession _salesSession;

        public GoogleFeedSupplierProductSession([NotNull] SourceBaseService service, [NotNull] ICalculationService calculationService, IAvailabilityRepository availabilityRepository, [NotNull] IObfuscateService obfuscateService) : base(service, calculationService, availabilityRepository)
        {
            _salesSession = new GoogleFeedSalesProductSession(service, calculationService, availabilityRepository, obfuscateService);
        }

        public override int TotalItems => _salesSession.TotalItems;

        public override Task<bool> InitializeSessionAsync(CancellationToken cancellationToken = default(CancellationToken))
            => _salesSession.InitializeSessionAsync(cancellationToken);

        public override IEnumerable<SupplierProduct> Fetch()
        {
            // The iterator runs only as the caller enumerates, yielding exactly one supplier
            // product per sales product.
            foreach (var article in _salesSession.Fetch().Select(x => x.Product))
            {
                // First() throws when a product has no supplier article, which ends the
                // enumeration; when there are several, only the first is used.
                var vendorArticle = article.SupplierProducts.First();
                var supplierProduct = Service.CreateSupplierProduct();
                supplierProduct.ProductIdentifier.SupplierProductNumber = vendorArticle.ProductIdentifier.SupplierProductNumber;
                supplierProduct.ProductIdentifier.SupplierId = vendorArticle.ProductIdentifier.SupplierId;
                supplierProduct.ProductIdentifier.Supplier = vendorArticle.ProductIdentifier.Supplier;
                // The EAN and manufacturer fields are taken from the product, not from its
                // supplier article.
                supplierProduct.ProductIdentifier.Ean = article.ProductIdentifier.Ean;
                supplierProduct.ProductIdentifier.Manufactor = article.ProductIdentifier.Manufactor;
                supplierProduct.ProductIdentifier.ManufactorProductNumber = article.ProductIdentifier.ManufactorProductNumber;
                supplierProduct.SupplierProductName = vendorArticle.SupplierProductName;
                supplierProduct.SupplierStock = vendorArticle.SupplierStock;
                supplierProduct.TimeToDelivery = vendorArticle.TimeToDelivery;
                supplierProduct.TimeToDeliveryFromSupplier = vendorArticle.TimeToDeliveryFromSupplier;
                supplierProduct.PurchasePrice = vendorArticle.PurchasePrice;
                supplierProduct.RecommdedRetailPrice = article.RecommdedRetailPrice;
                supplierProduct.TaxRate = article.TaxRate;
                // Callers get what ChangeSupplierProduct returns, not the object filled above.
                yield return Service.ChangeSupplierProduct(supplierProduct);
            }
        }

        protected override void DisposeManaged()
        {
            // The base knows nothing of the wrapped session, so it is released here before the
            // base cleanup runs.
            _salesSession.Dispose();
            base.DisposeManaged();
        }
    }
}
