/*
 * Copies supplier-side article prices into the purchase prices (EkNetto) of supplier articles in a
 * customer tenant, for tenant relationships that have price sync enabled and are not deleted.
 * ExecuteInternal first validates the module license. It then either processes the single
 * relationship named by the scheduler's RelationShipId value, or processes all enabled
 * relationships as parallel tasks and waits for them. Before that full run, relationships sharing
 * a supplier tenant and sync shop are drained through one change listener: their prices are
 * buffered as DataUpdateModel rows on each relationship, which is flagged IsSharedShop and saved.
 * The single-argument ProcessRelationship either replays those buffered rows in batches or reads
 * the listener directly, and the two-argument overload writes the prices.
 */
using System;
using System.AddIn;
using System.AddIn.Pipeline;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Catel.Collections;
using Catel.Data;
using Catel.IoC;
using Common.Logging;
using Torlenex.Core.Database;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Extensions;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Features.Model;
using Torlenex.Projects.InterCompanyExchange.Model;
using Torlenex.Projects.InterCompanyExchange.Repositories;
using Torlenex.Projects.InterCompanyExchange.Storage;
using Torlenex.Utils.Service.ErrorReporting;
using Torlenex.QuareZo3.AddInView;
using Catel;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.Projects.InterCompanyExchange
{
    /// <summary>
    /// The LicenseIdentifier value matches the module name that ExecuteInternal validates through
    /// LicenseCache.
    /// </summary>
    [global::System.AddIn.AddIn("Inter Company Exchange - Price Sync")]
    [QualificationData("Restart", "true")]
    [QualificationData(nameof(JobAddInAttributes.LicenseIdentifier), "StockPriceSync")]
    [QualificationData(nameof(JobAddInAttributes.LicenseProductId), "243110d5-6b5e-45c4-ab21-966aa3fb4a94")]
    [QualificationData(nameof(JobAddInAttributes.LicensePublicKey), "MIGfMA0GCSbFWAe2QFVXHHLAL0PACEYUlKPCnDFb4WWhyI/Tn00da5HRXAVD+c+0pKYtiORsQ13wB2+yEqdty2PUGmyZd/uw5p+zRoZSjJMXQjIi95hloQqyI7UgA1SYF5EU0vrhNj63M9O9sfd7sw//YDnv/3bpgrX2/A8tY63EYmc513RIfFp+qBljYc0TmiO+muk/KjznloBNjgZRTOPR")]
    [QualificationData(nameof(JobAddInAttributes.JobGroup), "InterCompanyExchanger")]
    [QualificationData(nameof(JobAddInAttributes.JobName), "PriceSync")]
    public class IcePriceSyncAddIn : IcePriceStockSyncBaseAddin
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(IceStockSyncAddIn));

        /// <summary>
        /// Read from application settings on every access, so a settings change takes effect
        /// without rebuilding the add-in.
        /// </summary>
        public override bool Enabled
        {
            get
            {
                return Properties.Settings.Default.PriceSyncEnabled;
            }
        }

        /// <inheritdoc />
        protected override void ExecuteInternal(SchedulerContextData context, Task dbInitTsk)
        {
            try
            {
                // A failed license check logs and returns before waiting on dbInitTsk or opening
                // any unit of work.
                if (!LicenseCache.TryValidateModule("StockPriceSync"))
                {
                    logger.ErrorFormat("Keine Gültige Lizenz vorhanden.");
                    return;
                }

                // Stays null when reading the context value throws, which sends execution down the
                // full run instead of the single-relationship path.
                string relationshipIdText = null;
                try
                {
                    relationshipIdText = context.GetValue<string> ("RelationShipId");
                }
                catch (Exception ex)
                {
                    logger.WarnFormat(Properties.Resources.WelnefenOrderExchangeJobAddIn_Execute_ErrorAtStart, ex);
                }

                // No unit of work is created before database initialization finishes; if that task
                // faulted, Wait throws and the outer catch reports it.
                dbInitTsk.Wait();
                // A missing or non-Guid value such as "abc" falls through to the full run over all
                // enabled relationships.
                if (!string.IsNullOrWhiteSpace(relationshipIdText) && Guid.TryParse(relationshipIdText, out var relationshipId))
                {
                    Task tsk;
                    // The loaded model is only used for its Id after this unit of work is
                    // disposed, because ProcessRelationship reloads it in its own unit of work.
                    using (UnitOfWork<IceDbContext> unitOfWork = new UnitOfWork<IceDbContext>(null))
                    {
                        ITenantRelationshipRepository repository = unitOfWork.GetRepository<ITenantRelationshipRepository>();
                        TenantRelationshipModel model = repository.GetByKey(relationshipId);
                        tsk = Task.Run(delegate
                        {
                            ProcessRelationship(model);
                        });
                    }

                    // Returning here skips the shared-shop buffering and the bulk run entirely.
                    tsk.Wait();
                    return;
                }

                IDependencyResolver dependencyResolver = this.GetDependencyResolver();
                using UnitOfWork<IceDbContext> relationshipsUnitOfWork = new UnitOfWork<IceDbContext>(null);
                ITenantRelationshipRepository relationshipRepository = relationshipsUnitOfWork.GetRepository<ITenantRelationshipRepository>();
                IJtlWawiDatabaseService jtlWawiDatabaseService = dependencyResolver.Resolve<IJtlWawiDatabaseService>();

                // Only pairs of TenantSupplierId and SyncShopId used by more than one relationship
                // form a group. For example, two relationships on supplier S and shop 1 plus one
                // on shop 2 yield one group of two, and the shop 2 relationship uses the direct
                // path.
                var sharedShopGroups = from t in relationshipRepository.GetQuery().Where((TenantRelationshipModel t) => t.PriceSyncEnabled).Where((TenantRelationshipModel t) => !t.Deleted)
                    group t by new { t.TenantSupplierId, t.SyncShopId } into grp
                    select grp into k
                    where k.Count() > 1
                    select k;

                IArticleDataWorkingSet<IArticlePriceInformation> fetchedData = null;
                bool shouldSave = false;
                foreach (var relationshipGroup in sharedShopGroups)
                {
                    // Set once any group exists, so SaveChanges below only runs when rows may have
                    // been buffered.
                    shouldSave = true;
                    // The first relationship of a group supplies the supplier tenant, and each
                    // member's own customer id is used for its price query.
                    TenantRelationshipModel tenantRelationshipModel = relationshipGroup.First();
                    using IProductService productService = jtlWawiDatabaseService.GetElementByTenant<IProductService>(tenantRelationshipModel.TenantSupplierId);
                    // A supplier service without change-listener support ends the loop over all
                    // remaining groups, not just this one.
                    if (!productService.SupportsFeature<IChangeListenerFeature>())
                        break;

                    // One listener context is shared by every member of the group; each member
                    // queries it with its own shop and customer id.
                    IChangeListenerContext productChangeListenerEx = productService.GetProductChangeListenerEx();
                    TenantRelationshipModel[] groupMembers = relationshipGroup.ToArray();
                    foreach (TenantRelationshipModel model in groupMembers)
                    {
                        IEnumerable<IArticlePriceInformation> articlePriceInformation = productChangeListenerEx.GetArticlePriceInformation(model.SyncShopId, null, model.CustomerId);
                        // A member whose working set cannot be started is skipped and gets no
                        // buffered rows.
                        if (!productChangeListenerEx.BeginWorkingSet(articlePriceInformation.ToArray(), out var workingSet, true))
                            continue;

                        using (workingSet)
                        {
                            // Pulls up to WorkingSetSize entries per pass until FetchWorkingSet
                            // returns false.
                            while (workingSet.FetchWorkingSet(Properties.Settings.Default.WorkingSetSize, out fetchedData))
                            {
                                using (fetchedData)
                                {
                                    DataUpdateModel[] updateModels = fetchedData.Select((IArticlePriceInformation x) =>
                                        new DataUpdateModel
                                        {
                                            ArticleNumber = x.ArticleNumber,
                                            Price = x.Price
                                        }
                                    ).ToArray();

                                    foreach (DataUpdateModel updateModel in updateModels)
                                    {
                                        // An existing buffered row for the same article has its
                                        // price overwritten, keeping one row per article across
                                        // repeated buffering; SingleOrDefault throws if duplicates
                                        // already exist.
                                        var dataUpdateModel = model.StockUpdateModels.SingleOrDefault(x => x.ArticleNumber == updateModel.ArticleNumber && x.RelationShipId == updateModel.RelationShipId);
                                        if (dataUpdateModel != null)
                                        {
                                            dataUpdateModel.Price = updateModel.Price;
                                            continue;
                                        }

                                        model.StockUpdateModels.Add(updateModel);
                                    }
                                    // Makes the later ProcessRelationship call replay the buffered
                                    // rows instead of querying the listener itself.
                                    model.IsSharedShop = true;
                                    // Entries are marked finished only after their prices are
                                    // buffered on the relationship.
                                    fetchedData.ForEach(x => x.SetFinished());
                                }
                            }
                        }
                    }
                }
                // The save must happen before the tasks start, because each task reloads its
                // relationship in a separate unit of work and needs the buffered rows and the
                // IsSharedShop flag.
                if(shouldSave)
                    relationshipsUnitOfWork.SaveChanges();

                // The relationship list is materialised before the tasks are created, giving one
                // task per enabled, non-deleted relationship, including shared-shop members.
                Task[] tasks = (from model in relationshipRepository.GetQuery((TenantRelationshipModel x) => x.PriceSyncEnabled && !x.Deleted).ToArray()
                    select Task.Run(delegate
                    {
                        ProcessRelationship(model);
                    })).ToArray();
                logger.InfoFormat(Properties.Resources.WaitOnProcess);
                // If any task faults, WaitAll throws an AggregateException that is handled by the
                // catch below.
                Task.WaitAll(tasks);
                logger.InfoFormat(Properties.Resources.ProcessingExecuted);
            }
            catch (Exception e)
            {
                logger.ErrorFormat("Unbekannter Fehler in der Verarbeitung. Message: {0}", e, e.Flatten());
                // Reporting runs only if an error reporting service is registered and is awaited
                // synchronously; the exception is then rethrown so the caller still sees the
                // failure.
                this.GetDependencyResolver().TryResolve<IErrorReportingService>()?.ProcessErrorAsync(e, new List<string> {"Ice", "PriceSync", "Unkown"}).ConfigureAwait(false).GetAwaiter().GetResult();
                throw;
            }
        }

        /// <summary>
        /// Runs once per relationship on a worker task and owns its unit of work, so no entity is
        /// shared between tasks.
        /// </summary>
        private void ProcessRelationship(TenantRelationshipModel model)
        {
            IArticleDataWorkingSet<IArticlePriceInformation> fetchedData = null;
            using (UnitOfWork<IceDbContext> unitOfWork = new UnitOfWork<IceDbContext>(null))
            {
                ITenantRelationshipRepository repository = unitOfWork.GetRepository<ITenantRelationshipRepository>();
                IDataUpdateRepository dataUpdateRepository = unitOfWork.GetRepository<IDataUpdateRepository>();
                // Reloading attaches the entity to this unit of work. A relationship deleted in
                // the meantime returns without saving, which also leaves IsSharedShop unchanged.
                model = repository.GetByKey(model.Id);
                if (model.Deleted)
                    return;

                IDependencyResolver dependencyResolver = this.GetDependencyResolver();
                IJtlWawiDatabaseService jtlWawiDatabaseService = dependencyResolver.Resolve<IJtlWawiDatabaseService>();
                if (model.IsSharedShop)
                {
                    // Flagging and saving before the loop records which buffered rows this run
                    // owns; the loop only consumes flagged rows.
                    model.StockUpdateModels.Where(x => x.Price.HasValue).ForEach(x => x.InProgress = true);
                    unitOfWork.SaveChanges();
                    // Each pass handles at most WorkingSetSize rows and clears their Price and
                    // InProgress, so the condition eventually fails; 250 rows with a size of 100
                    // run as batches of 100, 100 and 50.
                    while (model.StockUpdateModels.Any(x => x.Price.HasValue && x.InProgress))
                    {
                        DataUpdateModel[] models = model.StockUpdateModels.Where(x => x.Price.HasValue && x.InProgress).Take(Properties.Settings.Default.WorkingSetSize).ToArray();
                        ProcessRelationship(model, models);
                        models.ForEach(x => { x.Price = null; x.InProgress = false; });
                        // Removes DataUpdate rows whose IsEmpty is true before each save.
                        dataUpdateRepository.Delete(x => x.IsEmpty);
                        unitOfWork.SaveChanges();
                    }
                }
                else
                {
                    // Non-shared relationships read pending price changes straight from the
                    // supplier tenant's change listener.
                    using (IProductService productService = jtlWawiDatabaseService.GetElementByTenant<IProductService>(model.TenantSupplierId))
                    {
                        if (!productService.SupportsFeature<IChangeListenerFeature>())
                            return;

                        IChangeListenerContext productChangeListenerEx = productService.GetProductChangeListenerEx();
                        if (productChangeListenerEx.BeginWorkingSet(productChangeListenerEx.GetArticlePriceInformation(model.SyncShopId, null, model.CustomerId).ToArray(), out var workingSet, true))
                        {
                            using (workingSet)
                            {
                                while (workingSet.FetchWorkingSet(Properties.Settings.Default.WorkingSetSize, out fetchedData))
                                {
                                    using (fetchedData)
                                    {
                                        DataUpdateModel[] updateModels = fetchedData.Select((IArticlePriceInformation x) =>
                                            new DataUpdateModel
                                            {
                                                ArticleNumber = x.ArticleNumber,
                                                Price = x.Price,
                                                RelationShip = model
                                            }
                                        ).ToArray();
                                        // Empty batches are skipped. Entries are finished only
                                        // after the write returns, so a throwing write leaves them
                                        // unfinished.
                                        if (updateModels.Any())
                                        {
                                            ProcessRelationship(model, updateModels);
                                            fetchedData.ForEach(x => x.SetFinished());
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Reset after either path, so the next run uses the direct path unless the
                // grouping step sets the flag again.
                model.IsSharedShop = false;
                unitOfWork.SaveChanges();
            }
        }

        /// <summary>
        /// Works in the customer tenant. It loads supplier products for model.SupplierId whose
        /// LiefArtNr is among the batch's article numbers and joins them to the batch; articles
        /// without a matching supplier product drop out of the inner join.
        /// </summary>
        private void ProcessRelationship(TenantRelationshipModel model, DataUpdateModel[] dataUpdateModel)
        {
            IDependencyResolver dependencyResolver = this.GetDependencyResolver();
            IJtlWawiDatabaseService jtlWawiDatabaseService = dependencyResolver.Resolve<IJtlWawiDatabaseService>();
            using (IProductService productService = jtlWawiDatabaseService.GetElementByTenant<IProductService>(model.TenantCustomerId))
            {
                IProductQueryableService featureSet = productService.GetFeatureSet<IProductQueryableService>();

                var queryable = from t in featureSet.GetSupplierProductsFromSupplier(model.SupplierId, dataUpdateModel.Select((DataUpdateModel x) => x.ArticleNumber).ToArray()).ToArray()
                    join k in dataUpdateModel on t.LiefArtNr equals k.ArticleNumber
                    select new {
                            supplierArticle = t,
                            price = k.Price
                        };
                foreach (var item in queryable)
                {
                    using IProductService lookupProductService = jtlWawiDatabaseService.GetElementByTenant<IProductService>(model.TenantCustomerId);

                    IProductQueryableService lookupFeatureSet = lookupProductService.GetFeatureSet<IProductQueryableService>();
                    // Each article is re-read by LiefArtikelId through a fresh service, and Single
                    // throws unless exactly one match exists. The update itself goes through the
                    // outer productService.
                    ILieferArtikel supplierArticleToUpdate = lookupFeatureSet.SupplierProducts.Single((ILieferArtikel x) => x.LiefArtikelId == item.supplierArticle.LiefArtikelId);
                    // A missing price is written as 0 rather than skipped.
                    supplierArticleToUpdate.EkNetto = item.price ?? 0m;
                    productService.AddOrUpdateLiefArtikel(supplierArticleToUpdate);
                }
            }
        }
    }
}
