/*
 * Copies article stock from a supplier tenant's shop into the supplier-article records of linked
 * customer tenants, and copies prices as well for older supplier databases. ExecuteInternal checks
 * the license and waits for database initialisation. It then processes either the one relationship
 * named in the scheduler context or every enabled, non-deleted relationship in parallel tasks.
 * Relationships sharing a supplier tenant and shop are read once, buffered as stored update rows
 * on each member and flagged IsSharedShop, so each member's task replays those rows instead of
 * reading the shop itself. The two-argument ProcessRelationship writes batches into the customer
 * tenant, and CheckDivisible settles divisibility mismatches.
 */
using System;
using System.AddIn;
using System.AddIn.Pipeline;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Catel;
using Catel.Collections;
using Catel.Data;
using Catel.IoC;
using Common.Logging;
using JetBrains.Annotations;
using Torlenex.Core.Database;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Extensions;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Features.Model;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.V100000.Warehouse;
using Torlenex.Projects.InterCompanyExchange.Model;
using Torlenex.Projects.InterCompanyExchange.Properties;
using Torlenex.Projects.InterCompanyExchange.Repositories;
using Torlenex.Projects.InterCompanyExchange.Storage;
using Torlenex.Utils.Service;
using Torlenex.Utils.Service.ErrorReporting;
using Torlenex.Utils.Versioning;
using Torlenex.QuareZo3.AddInView;

namespace Torlenex.Projects.InterCompanyExchange;

/// <summary>
/// The QualificationData entries carry host metadata: a restart flag, the license identifier,
/// product id and public key, and the job group and name this job is scheduled under.
/// </summary>
[AddIn("Inter Company Exchange - Stock Sync")]
[QualificationData("Restart", "true")]
[QualificationData("LicenseIdentifier", "StockPriceSync")]
[QualificationData("LicenseProductId", "<LICENSE-PRODUCT-ID>")]
[QualificationData("LicensePublicKey", "MIGfMA0GCSbFWAe2QFVXHHLAL0PACEYUlKPCnDFb4WWhyI/Tn00da5HRXAVD+c+0pKYtiORsQ13wB2+yEqdty2PUGmyZd/uw5p+zRoZSjJMXQjIi95hloQqyI7UgA1SYF5EU0vrhNj63M9O9sfd7sw//YDnv/3bpgrX2/A8tY63EYmc513RIfFp+qBljYc0TmiO+muk/KjznloBNjgZRTOPR")]
[QualificationData("JobGroup", "InterCompanyExchanger")]
[QualificationData("JobName", "StockSync")]
public class IceStockSyncAddIn : IcePriceStockSyncBaseAddin
{
    private readonly IList<ShopTuple> _shopsToIgnore = new List<ShopTuple>();
    private static readonly ILog logger = LogManager.GetLogger(typeof(IceStockSyncAddIn));
    private readonly IObfuscateService _obfuscateService;

    public IceStockSyncAddIn()
    {
        _obfuscateService = this.GetDependencyResolver().TryResolve<IObfuscateService>();
    }

    /// <summary>
    /// The whole job is switched on or off by the StockSyncEnabled application setting;
    /// relationships are filtered separately by their own StockSyncEnabled flag.
    /// </summary>
    public override bool Enabled => Settings.Default.StockSyncEnabled;

    /// <summary>
    /// dbInitTsk is waited on only after the license check and the context read, so no repository
    /// is touched before initialisation finishes. Any exception that escapes the body is logged,
    /// handed to the error reporting service if one resolves, and rethrown.
    /// </summary>
    protected override void ExecuteInternal(SchedulerContextData context, Task dbInitTsk)
    {
        try
        {
            // Without a valid StockPriceSync module license the job logs an error and returns
            // without throwing, so nothing is synchronised.
            if (!LicenseCache.TryValidateModule("StockPriceSync"))
            {
                logger.ErrorFormat("Keine Gültige Lizenz vorhanden.");
                return;
            }

            string relationShipId = null;

            // A failure while reading the RelationShipId value is logged as a warning and leaves
            // relationShipId null, which sends the run down the all-relationships path.
            try
            {
                relationShipId = context.GetValue<string>("RelationShipId");
            }
            catch (Exception e)
            {
                logger.WarnFormat(Resources.WelnefenOrderExchangeJobAddIn_Execute_ErrorAtStart, e);
            }


            dbInitTsk.Wait();

            // A parseable GUID limits the run to that single relationship. A blank or malformed
            // value such as "abc" fails this test and the full run below handles every enabled
            // relationship instead.
            if (!string.IsNullOrWhiteSpace(relationShipId) && Guid.TryParse(relationShipId, out var guidToSync))
            {
                Task task;

                using (var unitOfWork = new UnitOfWork<IceDbContext>())
                {
                    var tenantRelationshipRepository = unitOfWork.GetRepository<ITenantRelationshipRepository>();
                    // ProcessRelationship reloads the relationship by Id in its own unit of work,
                    // so this instance only supplies the key and the task can run after this unit
                    // of work is disposed.
                    var model = tenantRelationshipRepository.GetByKey(guidToSync);


                    task = Task.Run(() => ProcessRelationship(model));
                }

                // Waiting here makes a failure inside the task surface as an AggregateException,
                // which the outer catch logs, reports and rethrows.
                task.Wait();

                // Returning skips the shared-shop pass and the full run, so a targeted run never
                // buffers rows for other relationships.
                return;
            }

            var dependencyResolver = this.GetDependencyResolver();

            using (var unitOfWork = new UnitOfWork<IceDbContext>())
            {
                var tenantRelationshipRepository = unitOfWork.GetRepository<ITenantRelationshipRepository>();

                var dbService = dependencyResolver.Resolve<IJtlWawiDatabaseService>();

                // Both filters are reused by the shared grouping and by the task list below, so
                // only enabled, non-deleted relationships take part in either.
                var query = tenantRelationshipRepository.GetQuery()
                    .Where(t => t.StockSyncEnabled)
                    .Where(t => !t.Deleted);

                // Relationships are grouped by supplier tenant and sync shop, and only groups with
                // two or more members count as shared. For example, three customers fed from shop
                // 5 of supplier tenant 2 form one group of three. A relationship alone on its shop
                // is not buffered here and reads its data directly later.
                var shared = query
                    .GroupBy(t => new { t.TenantSupplierId, t.SyncShopId })
                    .Select(grp => grp)
                    .Where(k => k.Count() > 1);

                // Set as soon as any shared group is enumerated; it decides whether the buffered
                // rows are saved before the per-relationship tasks start.
                var hasSharedShop = false;
                foreach (var shopTenantToSynchronize in shared)
                {
                    hasSharedShop = true;
                    // The first member supplies the supplier tenant, shop and customer id for the
                    // one stock read that serves the whole group.
                    var model = shopTenantToSynchronize.First();

                    using (var dataSupplierService = dbService.GetElementByTenant<IProductService>(model.TenantSupplierId))
                    {
                        if (!dataSupplierService.SupportsFeature<IChangeListenerFeature>())
                        {
                            break;
                        }

                        var changeListenerContext = dataSupplierService.GetProductChangeListenerEx();

                        // Stock is read once with the first member's customer id, and every member
                        // of the group receives the same figures.
                        var dataSupplier = changeListenerContext.GetArticleStockInformation(model.SyncShopId, customerId: model.CustomerId);

                        // Materialised once so that the stock and price passes update the same
                        // tracked relationship entities.
                        var groupMembers = shopTenantToSynchronize.ToArray();
                        // When BeginWorkingSet returns false, the stock pass is skipped for this
                        // group and only the optional price pass below can run.
                        if (changeListenerContext.BeginWorkingSet(dataSupplier.ToArray(), out var dataWorkingSetSupplier, true))
                        {
                            using (dataWorkingSetSupplier)
                            {
                                IArticleDataWorkingSet<IArticleStockInformation> articleDataWorkingSet = null;
                                // Batches of up to WorkingSetSize items are pulled until
                                // FetchWorkingSet returns false, and each batch is disposed after
                                // use.
                                while (dataWorkingSetSupplier.FetchWorkingSet(Settings.Default.WorkingSetSize, out articleDataWorkingSet))
                                {
                                    using (articleDataWorkingSet)
                                    {
                                        // Stock prefers the stock information's Available value
                                        // and falls back to the item's Quantity when no stock
                                        // information exists, in which case the other stock
                                        // figures stay null. Divisible is true only when the
                                        // article is present and its Teilbar flag is true.
                                        var data = articleDataWorkingSet.Select(x =>
                                            new DataUpdateModel
                                            {
                                                ArticleNumber = x.ArticleNumber, Stock = x.StockInformation?.Available ?? x.Quantity,
                                                RealStock = x.StockInformation?.Stock,
                                                AvailableLocked = x.StockInformation?.AvailableLocked,
                                                Incoming = x.StockInformation?.Incoming,
                                                Reserved = x.StockInformation?.InOrders,
                                                Divisible = x.Article?.Teilbar == true,
                                                OwnStock = x.StockInformation?.GetFeatureSet<IWarehouseStock100000>().OwnStock
                                            }).ToArray();

                                        // Each member keeps its own rows: an existing row for the
                                        // article gets only its Stock replaced, otherwise a full
                                        // copy bound to that member is added.
                                        foreach (var relationShipToSync in groupMembers)
                                        {
                                            foreach (var updateModel in data)
                                            {
                                                // SingleOrDefault throws when two stored rows match,
                                                // so at most one row per article and relationship is
                                                // expected.
                                                var entry = relationShipToSync.StockUpdateModels.SingleOrDefault(x => x.ArticleNumber == updateModel.ArticleNumber && x.RelationShipId == updateModel.RelationShipId);

                                                if (entry != null)
                                                {
                                                    entry.Stock = updateModel.Stock;
                                                }
                                                else
                                                {
                                                    relationShipToSync.StockUpdateModels.Add(CopyForRelationShip(updateModel, relationShipToSync));
                                                }
                                            }

                                            // IsSharedShop makes ProcessRelationship replay these
                                            // stored rows instead of reading the shop again.
                                            relationShipToSync.IsSharedShop = true;
                                        }

                                        // Items are marked finished only after every member has
                                        // buffered the batch.
                                        articleDataWorkingSet.ForEach(x => x.SetFinished());
                                    }
                                }
                            }
                        }

                        // The casts compare semantic versions, so "1.10.0" counts as newer than
                        // "1.6.0". Only supplier databases at 1.6.0 or lower get this catalog
                        // pass, which carries prices.
                        if ((SemVersion)dataSupplierService.Version <= (SemVersion)"1.6.0")
                        {
                            // Catalog data, including prices, is read for the first member's
                            // customer id and reused for members that share that id.
                            var priceCatalogData = changeListenerContext.GetArticleCatalogInformation(model.SyncShopId, customerId: model.CustomerId);
                            // Prices depend on the customer, so a member with another customer id
                            // gets the prices read for its own customer.
                            var customerPrices = groupMembers.Select(x => x.CustomerId).Where(x => x != model.CustomerId).Distinct()
                                .ToDictionary(x => x, x => changeListenerContext.GetArticleCatalogInformation(model.SyncShopId, customerId: x).ToLookup(p => p.ArticleNumber, p => (decimal?)p.Price));

                            // The same batching as the stock pass applies: a false result skips
                            // the pass, and batches of WorkingSetSize are taken until none remain.
                            if (changeListenerContext.BeginWorkingSet(priceCatalogData.ToArray(), out var dataWorkingSet, true))
                            {
                                using (dataWorkingSet)
                                {
                                    IArticleDataWorkingSet<IArticleCatalogInformation> articleDataWorkingSet = null;
                                    while (dataWorkingSet.FetchWorkingSet(Settings.Default.WorkingSetSize, out articleDataWorkingSet))
                                    {
                                        using (articleDataWorkingSet)
                                        {
                                            // In this pass Stock comes from the catalog item's
                                            // Quantity, not from the Available stock figure.
                                            var data = articleDataWorkingSet.Select(x =>
                                                new DataUpdateModel
                                                {
                                                    ArticleNumber = x.ArticleNumber,
                                                    Stock = x.Quantity,
                                                    AvailableLocked = x.StockInformation?.AvailableLocked,
                                                    Incoming = x.StockInformation?.Incoming,
                                                    Reserved = x.StockInformation?.InOrders,
                                                    OwnStock = x.StockInformation?.GetFeatureSet<IWarehouseStock100000>().OwnStock,
                                                    Divisible = x.Article?.Teilbar == true,
                                                    RealStock = x.StockInformation?.Stock,
                                                    Price = x.Price
                                                }).ToArray();

                                            foreach (var relationShipToSync in groupMembers)
                                            {
                                                foreach (var updateModel in data)
                                                {
                                                    // Price is cleared on this relationship's own copy
                                                    // of the update object only.
                                                    var relationShipUpdateModel = CopyForRelationShip(updateModel, relationShipToSync);
                                                    // A member with price sync switched off stores no
                                                    // price at all. A member whose customer id differs
                                                    // from the first member's takes the price from its
                                                    // own lookup.
                                                    if(!relationShipToSync.PriceSyncEnabled)
                                                    {
                                                        relationShipUpdateModel.Price = null;
                                                    }
                                                    else if (customerPrices.TryGetValue(relationShipToSync.CustomerId, out var prices))
                                                    {
                                                        // An ILookup returns an empty sequence for a missing
                                                        // key, so an article absent from that customer's
                                                        // catalog gets a null price rather than an error.
                                                        relationShipUpdateModel.Price = prices[updateModel.ArticleNumber].FirstOrDefault();
                                                    }

                                                    // An existing row only has its Stock refreshed and
                                                    // keeps its stored price; a new row takes the
                                                    // member's copy with the price chosen above.
                                                    var entry = relationShipToSync.StockUpdateModels.SingleOrDefault(x => x.ArticleNumber == updateModel.ArticleNumber && x.RelationShipId == updateModel.RelationShipId);

                                                    if (entry != null)
                                                    {
                                                        entry.Stock = updateModel.Stock;
                                                    }
                                                    else
                                                    {
                                                        relationShipToSync.StockUpdateModels.Add(relationShipUpdateModel);
                                                    }
                                                }

                                                relationShipToSync.IsSharedShop = true;
                                            }

                                            // Items are again marked finished only after all
                                            // members have taken the batch.
                                            articleDataWorkingSet.ForEach(x => x.SetFinished());
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                if (hasSharedShop)
                {
                    // Saving before the tasks start lets each task's own unit of work read the
                    // buffered rows and the IsSharedShop flags.
                    unitOfWork.SaveChanges();
                }

                // Every enabled, non-deleted relationship gets its own task, shared or not.
                // ToArray runs the query on this unit of work before any task starts, and each
                // task reloads its relationship by Id.
                var tasks = tenantRelationshipRepository.GetQuery(x => x.StockSyncEnabled && !x.Deleted)
                    .ToArray()
                    .Select(model => Task.Run(() => ProcessRelationship(model)))
                    .ToArray();

                logger.InfoFormat(Resources.WaitOnProcess);

                // WaitAll returns only after every task has ended and throws an AggregateException
                // if any of them failed.
                Task.WaitAll(tasks);

                logger.InfoFormat(Resources.ProcessingExecuted);
            }
        }
        catch (Exception e)
        {
            logger.ErrorFormat("Unbekannter Fehler in der Verarbeitung. Message: {0}", e, e.Flatten());
            var errorService = this.GetDependencyResolver().TryResolve<IErrorReportingService>();
            // Reporting is optional: when no error reporting service resolves, the step is
            // skipped. When one does, the asynchronous report is completed synchronously before
            // the rethrow.
            errorService?.ProcessErrorAsync(e, new List<string> { "Ice", "StockSync", "Unkown" }).ConfigureAwait(false).GetAwaiter().GetResult();

            // Rethrowing keeps the original stack trace and lets the scheduler see the failure.
            throw;
        }
    }

    /// <summary>
    /// Runs inside its own task and unit of work, and the passed model is used only for its Id.
    /// Shared relationships drain their stored update rows. Other relationships read stock, and
    /// catalog data where it applies, straight from the supplier tenant. IsSharedShop is cleared at
    /// the end, so the next run reads directly unless the shared pass flags the relationship again.
    /// </summary>
    private void ProcessRelationship(TenantRelationshipModel model)
    {
        using (var unitOfWork = new UnitOfWork<IceDbContext>())
        {
            var tenantRelationshipRepository = unitOfWork.GetRepository<ITenantRelationshipRepository>();
            var dataUpdateRepository = unitOfWork.GetRepository<IDataUpdateRepository>();

            model = tenantRelationshipRepository.GetByKey(model.Id);

            // A relationship deleted after the query ran is left untouched and not saved.
            if (model.Deleted)
            {
                return;
            }

            var dependencyResolver = this.GetDependencyResolver();

            var dbService = dependencyResolver.Resolve<IJtlWawiDatabaseService>();

            if (model.IsSharedShop)
            {
                // Only rows that hold a stock value at this point are marked and saved, so the
                // loop below drains exactly that set.
                model.StockUpdateModels.Where(x => x.Stock.HasValue).ForEach(x => { x.InProgress = true; });
                unitOfWork.SaveChanges();

                // Each pass takes up to WorkingSetSize marked rows; for example, 250 rows with a
                // size of 100 give batches of 100, 100 and 50. The loop ends because every
                // processed row has its Stock cleared and InProgress reset.
                while (model.StockUpdateModels.Any(x => x.Stock.HasValue && x.InProgress))
                {
                    var update = model.StockUpdateModels.Where(x => x.Stock.HasValue && x.InProgress).Take(Settings.Default.WorkingSetSize).ToArray();

                    ProcessRelationship(model, update);

                    update.ForEach(x =>
                    {
                        // Clearing the values, including Price, empties the buffered row so that
                        // the next shared pass starts from fresh figures.
                        x.Stock = null;
                        x.AvailableLocked = null;
                        x.Incoming = null;
                        x.Reserved = null;
                        x.OwnStock = null;
                        x.InProgress = false;
                        x.Price = null;
                    });

                    // Rows whose IsEmpty holds are deleted and progress is saved after every
                    // batch, so a failure mid-way keeps the clearing done for earlier batches.
                    dataUpdateRepository.Delete(x => x.IsEmpty);
                    unitOfWork.SaveChanges();
                }
            }
            else
            {
                // Direct path: the supplier tenant is read for this relationship alone, with its
                // own shop and customer id.
                using (var dataSupplierService = dbService.GetElementByTenant<IProductService>(model.TenantSupplierId))
                {
                    if (!dataSupplierService.SupportsFeature<IChangeListenerFeature>())
                    {
                        return;
                    }

                    var changeListenerContext = dataSupplierService.GetProductChangeListenerEx();

                    var dataSupplier = changeListenerContext.GetArticleStockInformation(model.SyncShopId, customerId: model.CustomerId);

                    if (changeListenerContext.BeginWorkingSet(dataSupplier.ToArray(), out var dataWorkingSetSupplier, true))
                    {
                        using (dataWorkingSetSupplier)
                        {
                            IArticleDataWorkingSet<IArticleStockInformation> articleDataWorkingSet = null;
                            while (dataWorkingSetSupplier.FetchWorkingSet(Settings.Default.WorkingSetSize, out articleDataWorkingSet))
                            {
                                using (articleDataWorkingSet)
                                {
                                    // Every row is bound to this relationship through
                                    // RelationShip. Stock takes Available when stock information
                                    // is present and falls back to Quantity otherwise.
                                    var data = articleDataWorkingSet.Select(x =>
                                        new DataUpdateModel
                                        {
                                            ArticleNumber = x.ArticleNumber,
                                            Stock = x.StockInformation?.Available ?? x.Quantity,
                                            AvailableLocked = x.StockInformation?.AvailableLocked,
                                            Incoming = x.StockInformation?.Incoming,
                                            Reserved = x.StockInformation?.InOrders,
                                            OwnStock = x.StockInformation?.GetFeatureSet<IWarehouseStock100000>().OwnStock,
                                            Divisible = x.Article?.Teilbar == true,
                                            RealStock = x.StockInformation?.Stock,
                                            RelationShip = model
                                        }).ToArray();

                                    // Empty batches are skipped; items are marked finished only
                                    // after their batch has been written to the customer tenant.
                                    if (data.Any())
                                    {
                                        ProcessRelationship(model, data);

                                        articleDataWorkingSet.ForEach(x => x.SetFinished());
                                    }
                                }
                            }
                        }
                    }

                    // A catalog pass runs for supplier databases at 1.6.0 or lower, or when the
                    // relationship has CatalogDataSync switched off.
                    if ((SemVersion)dataSupplierService.Version <= (SemVersion)"1.6.0" || !model.CatalogDataSync)
                    {
                        var priceCatalogData = changeListenerContext.GetArticleCatalogInformation(model.SyncShopId, customerId: model.CustomerId);

                        if (changeListenerContext.BeginWorkingSet(priceCatalogData.ToArray(), out var dataWorkingSet, true))
                        {
                            using (dataWorkingSet)
                            {
                                IArticleDataWorkingSet<IArticleCatalogInformation> articleDataWorkingSet = null;
                                while (dataWorkingSet.FetchWorkingSet(Settings.Default.WorkingSetSize, out articleDataWorkingSet))
                                {
                                    using (articleDataWorkingSet)
                                    {
                                        // Price is carried only with PriceSyncEnabled; Stock here
                                        // is the catalog item's Quantity.
                                        var data = articleDataWorkingSet.Select(x =>
                                            new DataUpdateModel
                                            {
                                                ArticleNumber = x.ArticleNumber,
                                                Stock = x.Quantity,
                                                AvailableLocked = x.StockInformation?.AvailableLocked,
                                                Incoming = x.StockInformation?.Incoming,
                                                Reserved = x.StockInformation?.InOrders,
                                                OwnStock = x.StockInformation?.GetFeatureSet<IWarehouseStock100000>().OwnStock,
                                                Divisible = x.Article?.Teilbar == true,
                                                RealStock = x.StockInformation?.Stock,
                                                RelationShip = model,
                                                Price = model.PriceSyncEnabled ? x.Price : (decimal?)null
                                            }).ToArray();

                                        if (data.Any())
                                        {
                                            ProcessRelationship(model, data);

                                            articleDataWorkingSet.ForEach(x => x.SetFinished());
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Clearing the flag and saving makes a relationship that was drained from buffered
            // rows read directly on later runs, unless it is grouped as shared again.
            model.IsSharedShop = false;
            unitOfWork.SaveChanges();
        }
    }

    /// <summary>
    /// Writes one batch into the customer tenant. Supplier products of model.SupplierId whose
    /// supplier article number matches an update's ArticleNumber are paired with that update. Each
    /// pair is then reloaded and written through a new service instance, and a failure on one
    /// article is logged while the remaining articles continue.
    /// </summary>
    private void ProcessRelationship(TenantRelationshipModel model, DataUpdateModel[] dataUpdateModel)
    {
        var dependencyResolver = this.GetDependencyResolver();

        var dbService = dependencyResolver.Resolve<IJtlWawiDatabaseService>();

        using (var customerService = dbService.GetElementByTenant<IProductService>(model.TenantCustomerId))
        {
            var dataAccessService = customerService.GetFeatureSet<IProductQueryableService>();

            var updateCustomerArticleIds = dataUpdateModel.Select(x => x.ArticleNumber).ToArray();

            // One query fetches the supplier products for all article numbers in the batch.
            var resultData = dataAccessService.GetSupplierProductsFromSupplier(model.SupplierId, updateCustomerArticleIds)
                .ToArray();

            // This inner join drops updates that have no matching supplier product, and it yields
            // one pair for each match when several supplier products share an article number.
            var matchedArticles = from sub in resultData
                join k in dataUpdateModel on sub.LiefArtNr equals k.ArticleNumber
                select new
                {
                    SupplyArticle = sub,
                    QuantityData = k
                };

            foreach (var item in matchedArticles)
            {
                using (var service = dbService.GetElementByTenant<IProductService>(model.TenantCustomerId))
                {
                    try
                    {
                        var customerDataAccessService = service.GetFeatureSet<IProductQueryableService>();

                        // Single throws when no product or several products carry this id; the
                        // catch below logs that and moves on to the next pair.
                        var supplyArticle = customerDataAccessService.SupplierProducts
                            .Single(x => x.LiefArtikelId == item.SupplyArticle.LiefArtikelId);

                        var updateModel = item.QuantityData;

                        if (supplyArticle == null)
                        {
                            logger.WarnFormat("Artikel \"" + updateModel.ArticleNumber + "\" nicht gefunden");

                            continue;
                        }

                        // The net purchase price changes only when the update carries a price and
                        // the relationship has price sync enabled.
                        if (item.QuantityData.Price.HasValue && model.PriceSyncEnabled)
                        {
                            supplyArticle.EkNetto = item.QuantityData.Price.Value;
                        }

                        var quantity = Helper.CalcQuantity(model, updateModel);

                        // The name is cut to 15 characters for logging only; a 20-character name
                        // logs its first 15.
                        var neededPartName = supplyArticle.Name;

                        if (neededPartName.Length > 15)
                        {
                            neededPartName = neededPartName.Substring(0, 15);
                        }

                        logger.DebugFormat(
                            "Mandant {2} | Lieferartikel \"{0}\" -" +
                            " \"{1}...\" | Current Quantity: {3} | New Quantity: {4}"
                            , supplyArticle.LiefArtNr, neededPartName, updateModel?.RelationShip?.TenantCustomerId
                            , Math.Round(supplyArticle.Lagerbestand, 2)
                            , Math.Round(quantity, 2));


                        // Both the global setting and the relationship flag must be on for an
                        // unchanged article to be skipped, and the comparison is exact decimal
                        // equality, so 4.00 and 4 count as equal.
                        if (Settings.Default.UpdateStockOnlyIfChanged && model.UpdateStockOnlyIfChanged && supplyArticle.Lagerbestand == quantity)
                        {
                            logger.DebugFormat("Mandant {2} | Lieferartikel \"{0}\" -" +
                                               " \"{1}...\" | Artikel wird übersprungen, keine Bestandsänderung"
                                , supplyArticle.LiefArtNr, neededPartName, updateModel?.RelationShip?.TenantCustomerId
                            );

                            continue;
                        }

                        // CheckDivisible can round the quantity or update the target article. A
                        // false result, or an exception during the check, skips this article
                        // without writing stock.
                        try
                        {
                            if (!CheckDivisible(model, supplyArticle, updateModel, service, ref quantity))
                            {
                                continue;
                            }
                        }
                        catch (Exception)
                        {
                            logger.WarnFormat("Error on Divisible Analyse");

                            continue;
                        }

                        supplyArticle.Lagerbestand = quantity;

                        if (Settings.Default.AutomaticActivateAddToOwnStock)
                        {
                            // Under this setting, own-stock handling is switched on for any
                            // nonzero quantity and off at zero.
                            supplyArticle.LagerBeachten = quantity != 0;
                        }

                        // The stock-changed timestamp is written in local time.
                        supplyArticle.LBGeaendert = DateTime.Now;

                        // The updated supplier article, with stock, timestamp and any price, is
                        // written back through the per-article service.
                        service.AddOrUpdateLiefArtikel(supplyArticle);
                    }
                    catch (Exception e)
                    {
                        logger.Error("Fehler in der Bestands Auswertung", e);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Builds a new row so that each relationship owns its own copy. All figures, Price included,
    /// are copied, and the row is bound to the given relationship.
    /// </summary>
    private static DataUpdateModel CopyForRelationShip(DataUpdateModel source, TenantRelationshipModel relationShip)
    {
        return new DataUpdateModel
        {
            ArticleNumber = source.ArticleNumber,
            Stock = source.Stock,
            AvailableLocked = source.AvailableLocked,
            Incoming = source.Incoming,
            Reserved = source.Reserved,
            OwnStock = source.OwnStock,
            Divisible = source.Divisible,
            RealStock = source.RealStock,
            Price = source.Price,
            RelationShip = relationShip
        };
    }

    /// <summary>
    /// Returns true when source and target agree on divisibility, or when the configured handling
    /// adjusts the quantity or the article. Fail and Ignore return false, and Fail also logs both
    /// flags. An undefined handling value throws, which the caller logs as a warning. For 2.5, Ceil
    /// gives 3, Floor gives 2 and Round gives 2, because Math.Round rounds midpoints to the even
    /// number by default.
    /// </summary>
    private static bool CheckDivisible([NotNull] TenantRelationshipModel model, ILieferArtikel supplyArticle, DataUpdateModel data, IProductService service, ref decimal quantity)
    {
        var supplierArticle = supplyArticle.Artikel;

        // A supplier article without a loaded Artikel is treated as not divisible.
        var divisible = supplierArticle?.Teilbar ?? false;

        if (divisible == data.Divisible)
        {
            return true;
        }

        switch (model.DivisibleHandling)
        {
            case DivisibleState.Fail:
                logger.WarnFormat($"Source Tenant Divisible: {data.Divisible}, Target Tenant Divisible: {supplierArticle?.Teilbar == true}");
                return false;
            case DivisibleState.Ignore:
                return false;
            case DivisibleState.Ceil:
                quantity = Math.Ceiling(quantity);
                break;
            case DivisibleState.Floor:
                quantity = Math.Floor(quantity);
                break;
            case DivisibleState.Round:
                quantity = Math.Round(quantity, 0);
                break;
            // The target article takes the source's divisibility and is saved; the quantity stays
            // as calculated.
            case DivisibleState.SyncDivisible:
{
                if (supplierArticle != null)
                {
                    supplierArticle.Teilbar = data.Divisible;
                    logger.DebugFormat("Activate Divisible on Article " + supplierArticle.Artikelnummer);
                    service.AddOrUpdateArtikel(supplierArticle);
                }
                else
                {
                    logger.WarnFormat("Artikel konnte nicht abgerufen werden, um Teilbar zu aktivieren.");
                }
                break;
}
            default:
                throw new ArgumentOutOfRangeException();
        }

        return true;
    }

    /// <summary>
    /// Immutable pair of a shop id and a tenant id; both values are fixed at construction.
    /// </summary>
    private struct ShopTuple
    {
        public ShopTuple(int shopId, int tenantId)
        {
            ShopId = shopId;
            TenantId = tenantId;
        }

        public int ShopId { get; }
        public int TenantId { get; }
    }
}
