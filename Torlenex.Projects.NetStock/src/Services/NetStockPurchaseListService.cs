/*
 * Adds purchase-order results to a tenant's product shopping list. For each PurchaseOrderResult
 * among the entities, it finds an active product by item number and reuses or creates that
 * product's shopping entry. It then adds the ordered quantity and overwrites cost, supplier and
 * creation date. All changes are saved in one call at the end; a failure is logged and rethrown.
 */
namespace Torlenex.Projects.NetStock.Services
{
    using System;
    using System.Globalization;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    using Catel;
    using Catel.Services;

    using Common.Logging;

    using Torlenex.Core.Database;
    using Torlenex.JTLWawi;
    using Torlenex.Projects.NetStock.Core;
    using Torlenex.Projects.NetStock.Core.Models.CsvFiles;
    using Torlenex.Projects.NetStock.Core.Services;

    internal class NetStockPurchaseListService : ServiceBase, INetStockPurchaseListService
    {
        private static readonly ILog Logger = LogManager.GetLogger(typeof(NetStockPurchaseListService));
        private readonly IJtlWawiDatabaseService _jtlWawiDatabaseService;
        private readonly ILanguageService _languageService;

        public NetStockPurchaseListService(IJtlWawiDatabaseService jtlWawiDatabaseService, ILanguageService languageService)
        {
            this._jtlWawiDatabaseService = jtlWawiDatabaseService;
            this._languageService = languageService;
        }

        public async Task AddToPurchaseListAsync(object tenantIdentifier, int userId, CancellationToken cancellationToken = default(CancellationToken), params INetStockEntity[] entities)
        {
            // All lookups, changes and the save run through this one tenant-scoped object, which
            // is disposed at the end.
            using (var service = this._jtlWawiDatabaseService.GetElementByTenant<JTLWawi.Features.ISupplierServiceRepository>(tenantIdentifier))
            {

                var supplierFeature = service.GetFeatureSet<JTLWawi.Features.ISupplierServiceRepository>();
                var productService = service.CreateService<JTLWawi.Features.IProductServiceV1>();
                var mainService = service.CreateService<JTLWawi.IMainServiceV2>();
                // Entities of other types are skipped silently.
                foreach (var result in entities.OfType<PurchaseOrderResult>())
                {
                    // SingleOrDefault throws if two products share the item number; missing or
                    // inactive products are skipped without error.
                    var product = productService.Products.AsQueryable().SingleOrDefault(x => x.Artikelnummer == result.ItemCode);
                    if (product == null || !product.Aktiv)
                    {
                        continue;
                    }

                    var purchaseEntry = supplierFeature.ProductShoppingRepository.GetQuery()
                        .SingleOrDefault(x => x.ArtikelId == product.ArtikelId);
                    
                    if (purchaseEntry == null)
                    {
                        // The new entry is credited to the user whose e-mail matches the result,
                        // falling back to the userId argument when no user matches.
                        var user = mainService.Benutzer.AsQueryable().FirstOrDefault(x => x.EMail == result.Email);
                        purchaseEntry = service.CreateInstance<JTLWawi.Modell.ProductManagement.IProductShoppingItem>();
                        purchaseEntry.ArtikelId = product.ArtikelId;
                        // Starting at 0 lets the shared += below set the first quantity for new
                        // entries and add to the quantity of existing ones.
                        purchaseEntry.Anzahl = 0;
                        purchaseEntry.BenutzerId = user?.BenutzerId ?? userId;
                        supplierFeature.ProductShoppingRepository.Add(purchaseEntry);
                    }
                    else
                    {
                        supplierFeature.ProductShoppingRepository.Update(purchaseEntry);
                    }

                    // Quantities accumulate: an existing entry of 3 that receives Quantity 2
                    // becomes 5, while cost, supplier and creation date are replaced by the latest
                    // result.
                    purchaseEntry.Anzahl += Convert.ToDecimal(result.Quantity);
                    purchaseEntry.EkNettoLieferant = result.Cost;
                    purchaseEntry.LieferantId = result.Supplier;
                    purchaseEntry.Erstellt = result.CreationDate;
                }

                try
                {
                    Logger.TraceFormat(CultureInfo.CurrentCulture, "Änderungen werden gespeichert");
                    // The returned count is only logged.
                    var added = await supplierFeature.SaveChangesAsync(cancellationToken);
                    Logger.TraceFormat(CultureInfo.CurrentCulture, "Es wurden {0} Datensätze bearbeitet", added);
                }
                catch (Exception ex)
                {
                    Logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler beim Speichern der Änderungen in der Einkaufsliste. Message: {0}", ex, ex.Flatten());
                    // The original exception reaches the caller after it has been logged.
                    throw;
                }
            }
        }
    }
}
