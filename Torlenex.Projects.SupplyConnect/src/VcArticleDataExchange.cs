/*
 * Imports catalog article data for each configured supplier as a scheduled job.
 * ExecuteInternalAsync reads optional flags from the job context, starts storage and database
 * setup, and hands every vendor to ProcessSupplierAsync, either in parallel or one after another.
 * Per supplier, products come from a source session, through ProcessFetch or, for the sync modes,
 * through ProcessSync, which first reads the matching Wawi articles; both run pre-filters, plugin
 * services and post-filters item by item. The products that remain pass variation building,
 * category and characteristic tree building, mass price plugins, retail price cleanup, a JSON
 * export and pre-save plugins. SaveArticles then stores categories, characteristics and products
 * in that order. The flag fields and the price generator are set in ExecuteInternalAsync before
 * any supplier runs, and SaveArticles and TransformProduct read them later.
 */
namespace Torlenex.Projects.SupplyConnect
{
    using System;
    using System.AddIn;
    using System.AddIn.Pipeline;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    using Catel;
    using Catel.Data;
    using Catel.IoC;

    using JetBrains.Annotations;

    using Torlenex.Core;
    using Torlenex.Core.Database;
    using Torlenex.Core.Expressions;
    using Torlenex.Core.Model;
    using Torlenex.Core.Saver;
    using Torlenex.Core.Services.Model;
    using Torlenex.Core.Store;
    using Torlenex.Core.Store.Model;
    using Torlenex.JTLWawi;
    using Torlenex.JTLWawi.Modell;
    using Torlenex.Projects.SupplyConnect.Data;
    using Torlenex.Projects.SupplyConnect.Helpers;
    using Torlenex.Projects.SupplyConnect.Models;
    using Torlenex.Projects.SupplyConnect.Plugins;
    using Torlenex.Projects.SupplyConnect.Properties;
    using Torlenex.Projects.SupplyConnect.Storage;
    using Torlenex.Projects.SupplyConnect.Storage.Repository;
    using Torlenex.Utils.Collection;
    using Torlenex.Utils.Linq;
    using Torlenex.Utils.Service;
    using Torlenex.Utils.Value;
    using Torlenex.QuareZo3.AddInView;

    using PriceType = Torlenex.Core.Store.Model.PriceType;
    using ProgressChangedEventArgs = Torlenex.Utils.Service.ProgressChangedEventArgs;

    using SalesProduct = Torlenex.Core.Store.Model.SalesProduct;

    using LogManager = Common.Logging.LogManager;
    using ILog = Common.Logging.ILog;

    [AddIn("Supplier Connect Import - Article Data Sync (Job)")]
    [QualificationData("Restart", "true")]
    [QualificationData("JobGroup", "SupplyConnectImporter")]
    [QualificationData("JobName", "ArticleDataJob")]
    [UsedImplicitly]
    public partial class VcArticleDataExchange : VcExchangeJob
    {
        /// <summary>
        /// Module name passed with every supplier run to DoActionWithErrorHandlingAsync and with
        /// job-level failures to ReportErrorAsync, so both kinds of error are reported under the
        /// same name.
        /// </summary>
        private const string ModuleName = "ExecuteCatalogDataExchange";

        /// <summary>
        /// Expression-bodied, so LogManager.GetLogger is called again on each access rather than
        /// once and stored.
        /// </summary>
        private static ILog logger => LogManager.GetLogger(typeof(VcArticleDataExchange));

        private readonly SynchronizedDictionary<Guid, int> _currentCount = new SynchronizedDictionary<Guid, int>();

        private readonly ConcurrentDictionary<Guid, DateTime> _currentStart = new ConcurrentDictionary<Guid, DateTime>();

        /// <summary>
        /// Optional overrides read from the job context. Null means the key was absent or
        /// unreadable; SaveArticles then falls back to the supplier's own UpdatePictures and
        /// UpdatePrices settings, and to false for a forced update.
        /// </summary>
        private bool? _forceUpdate;
        /// <summary>
        /// Resolved in ExecuteInternalAsync before any supplier is processed. TransformProduct uses
        /// it to build the prices of Wawi articles, so it must be set before ProcessSync runs.
        /// </summary>
        private IPriceGeneratorService _priceGenerator;
        private bool? _updatePictures;
        private bool? _updatePrices;

        /// <summary>
        /// Job entry point. Storage engine and database setup are started first but awaited only
        /// after the context flags and vendor list are read, so the two overlap with that work, and
        /// no supplier is processed before both have finished. Any exception that escapes the
        /// per-supplier error wrapper, such as a failed initialization, ends the run and is
        /// reported once through ReportErrorAsync.
        /// </summary>
        protected override async Task ExecuteInternalAsync(SchedulerContextData context, CancellationToken cancellationToken)
        {
            try
            {
                var storageManagerService = this.GetDependencyResolver().Resolve<IStorageManagerService>();
                var initTsk = storageManagerService.IntializeStorageEngine();
                var dbInitTsk = this.InitDatabase();

                // Each context read sits in its own try because GetValue throws when a key is
                // missing or cannot be converted. The exception is swallowed and the field keeps
                // its previous value, which is null on a fresh instance, so one bad key does not
                // stop the others from being read.
                try
                {
                    var updatePrices = context.GetValue<string>("UpdatePrices");
                    this._updatePrices = context.GetValue<bool>("UpdatePrices");
                }
                catch (Exception)
                {
                }

                try
                {
                    this._updatePictures = context.GetValue<bool>("UpdateImages");
                }
                catch (Exception)
                {
                }

                // Stays false when the context has no readable JobExcludeMainCheckup value; it is
                // only passed on to FetchVendors.
                var ignoreMainCheckup = false;
                try
                {
                    ignoreMainCheckup = context.GetValue<bool>("JobExcludeMainCheckup");
                }
                catch (Exception)
                {
                }

                try
                {
                    this._forceUpdate = context.GetValue<bool>("ForceUpdate");
                }
                catch (Exception)
                {
                }

                // FetchVendors decides which suppliers run in this job; the ignoreMainCheckup flag
                // from the context is handed to it unchanged.
                var supplier = FetchVendors(context, ignoreMainCheckup);
                
                this._priceGenerator = this.GetDependencyResolver().Resolve<IPriceGeneratorService>();
                // Both setup tasks are awaited here, after the synchronous reads above, so a
                // failure in either reaches the outer catch and stops the job before any supplier
                // starts.
                await initTsk.ConfigureAwait(false);
                await dbInitTsk.ConfigureAwait(false);
                // Settings.Default.ExecuteVendorsParallel chooses between the two branches. Both
                // hand each supplier to DoActionWithErrorHandlingAsync with ProcessSupplierAsync,
                // so per-supplier handling is the same either way.
                if (Settings.Default.ExecuteVendorsParallel)
                {
                    System.Diagnostics.Trace.WriteLine("QuareZo Trace: Work Parallel");
                    logger.DebugFormat(
                        CultureInfo.CurrentCulture,
                        "Work Suppliers Parallel",
                        supplier.Length);
                    // The degree passed to ForEachAsync is the smaller of the processor count and
                    // MaxVendorsParallelExecution; with 8 processors and a setting of 3 it is 3.
                    await supplier.ForEachAsync(
                            x =>
                            {
                                return this.DoActionWithErrorHandlingAsync(
                                    x,
                                    this.ProcessSupplierAsync,
                                    ModuleName,
                                    cancellationToken);
                            },
                            Math.Min(Environment.ProcessorCount, Settings.Default.MaxVendorsParallelExecution),
                            cancellationToken)
                        .ConfigureAwait(false);
                }
                else
                {
                    System.Diagnostics.Trace.WriteLine("QuareZo Trace: Work Seriell");
                    logger.DebugFormat(
                        CultureInfo.CurrentCulture,
                        "Work Suppliers Seriell",
                        supplier.Length);
                    // Serial mode awaits each supplier before starting the next, in the order of
                    // the vendor array.
                    foreach (var x in supplier)
                    {
                        await this.DoActionWithErrorHandlingAsync(
                            x,
                            this.ProcessSupplierAsync,
                            ModuleName,
                            cancellationToken).ConfigureAwait(false);
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached only for errors outside the per-supplier wrapper, such as a failed
                // storage or database initialization or a failure while resolving vendors or the
                // price generator.
                await this.ReportErrorAsync(ex, ModuleName, true).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Processes one supplier end to end under a supplier lock. It resolves tax rates and the
        /// calculation service, picks the source plugin, fetches and filters products by the
        /// configured exchange mode, builds variations, categories and characteristics, runs the
        /// price and pre-save plugins, saves everything and finally runs the post-processing
        /// plugins. Errors inside the lock are written to both the log session and the logger and
        /// then rethrown to the caller's error wrapper.
        /// </summary>
        private async Task ProcessSupplierAsync(SupplierModel supplier, CancellationToken cancellationToken)
        {
            RunningJobs runningJobs = new RunningJobs();
            // SetSupplierLock with true reports whether the lock was taken, and work runs only in
            // that case. If the lock is not taken, the method completes at once without touching
            // the supplier.
            if (runningJobs.SetSupplierLock(supplier, true ))
                {
                    using (var logService = this.GetDependencyResolver().Resolve<IStorageLogService>())
                    {
                        logger.DebugFormat("Init Log Service");
                        logger.DebugFormat("Init Log Session");
                        // The session's keywords carry the tenant and supplier name. Every message
                        // about this supplier's run, including filter results and plugin failures,
                        // is written to this session.
                        using (var logSession = logService.StartProductSession(
                                   "Sc Artikel Katalog Daten Lieferant: " + supplier.Name,
                                   keywords: new[] { "Supply-Connect", "Artikel Katalog Daten", this.Tenant, supplier.Name }))
                        {
                            try
                            {
                                // The Result of this value is read when the calculation service is
                                // initialized further down and supplies the two tax values it
                                // needs.
                                var taxRates = this.GetTaxRates(supplier);
                                var swOverall = Stopwatch.StartNew();
                                this.InitPercents(supplier);

                                logger.DebugFormat("Abruf des CalculationService");
                                // Resolved with the supplier's Id as tag. The same tagged lookup
                                // is repeated in CalculateMassPriceExecution and
                                // PluginPriceCalculationServices.
                                var calculationService = this.GetDependencyResolver()
                                                             .Resolve<ITaggedServiceResolver>()
                                                             .Resolve<ICalculationService>(supplier.Id);

                                logger.DebugFormat("Abruf des Steuersätze");

                               
                                logger.DebugFormat("Init des CalculationService");
                                // Must run before any product is fetched, because the source
                                // sessions and the price plugins are handed this service. It
                                // receives the supplier's price calculations, the two tax values
                                // and the log session.
                                calculationService.Initialize(supplier, supplier.PriceCalculations, taxRates.Result.Item1, taxRates.Result.Item2, logSession);
                                logger.DebugFormat("Aburf des Lieferanten");
                                var jtlSupplier = this.GetJtlSupplier(supplier, logSession);

                                logger.DebugFormat("Init Plugin System");
                                // The plugin is initialized with the Wawi supplier, which may be
                                // null; the checks below decide whether a null supplier is
                                // acceptable.
                                var sourcePlugin = this.InitializePluginSystem(supplier,logSession,jtlSupplier);
                              
                                // Without a matching Wawi supplier only a source plugin with
                                // MultiSupplierSupport can continue, because ProcessSync then
                                // takes the supplier ids from the multi-supplier mapping instead.
                                if (jtlSupplier == null && !sourcePlugin.SupportedSourceFeatures.Contains(SupplyConnectFeature.MultiSupplierSupport))
                                {
                                    logSession.LogError("Für den Lieferanten konnte kein Passender Wawi Lieferant gefunden werden");
                                    logger.ErrorFormat(
                                        "Für den Lieferanten {0} wurde kein Wawi Lieferant gefunden",
                                        supplier.Name);
                                    runningJobs.SetSupplierLock(supplier,false);
                                    return;
                                }

                                // A plugin that does not offer CatalogData has nothing to import
                                // here. This case is logged only at debug level and is not treated
                                // as an error.
                                if (!sourcePlugin.SupportedSourceFeatures.Contains(SupplyConnectFeature.CatalogData))
                                {
                                    logger.DebugFormat(
                                        "Für den Lieferanten {0} findet keine Verarbeitung statt, dass Modul sieht es nicht vor",
                                        supplier.Name);
                                    runningJobs.SetSupplierLock(supplier, false);
                                    return;
                                }

                                // Awaited before the exchange mode is evaluated, so management is
                                // acquired for the source plugin before any product is fetched.
                                await supplier.AquireManagementAsync(sourcePlugin, cancellationToken)
                                              .ConfigureAwait(false);
                                // Both Process methods return an empty array when no source
                                // service can be resolved or the session cannot be initialized.
                                // sourceService is null in the first case, and the empty check
                                // below allows for that.
                                IList<SalesProduct> articles;
                                ISourceService sourceService;

                                // Sync and WholeRepositoryDataSync share one path. Each Process method checks
                                // the mode again and throws if called with a mode it does not
                                // handle.
                                switch (supplier.CatalogExchangeOperationMode)
                                {
                                    case ExchangeOperationMode.DataFetch:
                                        articles = this.ProcessFetch(
                                            supplier,
                                            calculationService,
                                            jtlSupplier,
                                            logSession,
                                            sourcePlugin,
                                            out sourceService);
                                        break;

                                    case ExchangeOperationMode.DataSync:
                                    case ExchangeOperationMode.WholeRepositoryDataSync:
                                        articles = this.ProcessSync(
                                            supplier,
                                            calculationService,
                                            jtlSupplier,
                                            logSession,
                                            sourcePlugin,
                                            out sourceService);
                                        break;

                                    case ExchangeOperationMode.NotSupported:
                                        logger.InfoFormat(
                                            "Nicht Unterstützter OperationsModus. Bitte Einstellungen Prüfen und erneut Speichern. Abbruch");
                                        logSession.LogWarning(
                                            "Nicht Unterstützter OperationsModus. Bitte Einstellungen Prüfen und erneut Speichern. Abbruch");
                                        runningJobs.SetSupplierLock(supplier, false);
                                        return;
                                    // Any other mode throws. The catch below logs it and rethrows,
                                    // and the finally still releases the supplier lock.
                                    default:
                                        throw new ArgumentOutOfRangeException(
                                            "Der Verarbeitungsmodus wird nicht unterstützt");
                                }

                                // An empty result ends the run without saving. sourceService is
                                // null only when no source service was resolved, so finish
                                // tracking is skipped in that case.
                                if (!articles.Any())
                                {
                                    logger.InfoFormat("Nach der Filterung sind keine Artikel vorhanden. Abbruch");
                                    logSession.LogWarning(
                                        "Keine Artikel mehr vorhanden, daher Abbruch der Verarbeitung");
                                    if (sourceService != null)
                                    {
                                        await sourceService.TrackProcessingFinishAsync(cancellationToken)
                                                           .ConfigureAwait(false);
                                    }

                                    runningJobs.SetSupplierLock(supplier, false);
                                    return;
                                }

                                int articlesForVariation = articles.Count;
                                logSession.LogDebug(
                                    "Artikel vor Variationsbildung: {0}",
                                    articlesForVariation);
                                logger.DebugFormat(
                                    "Articles Before Variation Constructing: {0}",
                                    articlesForVariation);
                                try
                                {
                                    logger.InfoFormat("{0}) Überprüfe Variations Bildung", supplier.Name);
                                    // Each plugin's variation service receives the list produced
                                    // by the previous one, so the services chain in the order of
                                    // supplier.Plugins, which is not sorted by Sort here as the
                                    // other plugin loops are. CreateVariations is waited for by
                                    // blocking on Result. Because the try surrounds the whole
                                    // loop, a failure leaves articles as the last successful
                                    // result and skips the remaining plugins.
                                    foreach (var plugin in supplier.Plugins)
                                    {
                                        var variationBuildingService = plugin.GetDependencyResolver().TryResolve<IVariationBuildingService>(plugin.Id);
                                        if (variationBuildingService != null)
                                        {
                                            logger.InfoFormat("{0}) Variations Bildung", supplier.Name);
                                            articles = variationBuildingService.CreateVariations(articles).Result.ToList();
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    logSession.LogError("Fehler beim Variationsbildenem processingPlugin", ex);
                                    logger.ErrorFormat($"{supplier.Name}) Fehler beim Ausführen eines Variation Building Jobs", ex);
                                }

                                int articlesAfterVariation = articles.Count;
                                logger.DebugFormat("Articles After Variation Constructing: {0}", articlesAfterVariation);
                                logSession.LogDebug(
                                    "Artikel nach Variationsbildung: {0}",
                                    articlesAfterVariation);
                                int totalArticlesAfterVariation =
                                    articles.Aggregate(
                                        1,
                                        (x, y) => x + y.ProductFeatureCombinations.Count);
                                logger.DebugFormat(
                                    "Total Articles After Variation Constructing: {0}",
                                    totalArticlesAfterVariation);
                                logSession.LogDebug(
                                    "Gesamt Artikel nach der Variationsbildung: {0}",
                                    totalArticlesAfterVariation);

                                logger.InfoFormat("{0}) Baue Kategorie Baum", supplier.Name);
                                // The base category path comes from the Wawi category configured
                                // on the supplier, or from a fixed single-element path when none
                                // is set.
                                var categoryPath = this.GetCategoryPath(supplier);
                                // The category tree and the characteristic tree are built from the
                                // articles before the mass price step. The pre-save plugins may
                                // later replace the tree, the characteristics and the article
                                // array through their ref parameters.
                                var rootKat = KategoryItem.CreateCategoryTree(
                                    articles,
                                    categoryPath.Select(item => new KategoryItem(item)).ToArray());


                                var merkmale = Helper.CreateMerkmalTreeNew(articles).ToArray();

                                var articleArray = articles.ToArray();

                                // Mass Price Calculation
                                articleArray = this.CalculateMassPriceExecution(logSession, supplier, articleArray);

                                // Runs after the mass price plugins, so the equality check in
                                // CleanUpRecommdedRetailPrices compares against retail prices
                                // those plugins may have changed.
                                articleArray = articleArray.Select(x => CleanUpRecommdedRetailPrices(supplier, x,calculationService)).ToArray();
                                // Writes the final array to a temporary JSON file before saving; a
                                // failure there is only logged and does not stop the run.
                                LocalStoreProducts(articleArray);

                                // PreSaveArticles gets the base path joined into one string with
                                // KategoryItem.KategorieSplitter, while SaveArticles below gets
                                // the unjoined path. For a path of two names, the pre-save plugins
                                // see one string with the splitter between them. The ref arguments
                                // let the plugins replace the category tree, characteristics and
                                // article array that are then saved.
                                this.PreSaveArticles(logSession, supplier, new[]{string.Join(KategoryItem.KategorieSplitter, categoryPath) }, ref rootKat, ref merkmale, ref articleArray, sourceService);
                                // No SEO configuration is passed, so the category tree is stored
                                // with null for it.
                                this.SaveArticles(logSession, supplier, categoryPath, rootKat, null, merkmale, articleArray, sourceService);
                                // Post-processing receives articles, the list from variation
                                // building, not articleArray, and it starts only after all saving
                                // has finished.
                                var tsk = this.PluginPostProcessings(supplier, articles);


                                // Polls every 500 ms until the post-processing tasks finish. A
                                // fault makes Wait throw an AggregateException, which the catch
                                // below logs and rethrows.
                                while (!tsk.Wait(500))
                                {
                                }

                                swOverall.Stop();
                                // Reaching this point means articles was not empty. In both
                                // Process methods that requires a resolved source service, so
                                // sourceService is not null here.
                                await sourceService.TrackProcessingFinishAsync(cancellationToken).ConfigureAwait(false);
                                logger.InfoFormat(
                                    "{1}) Verarbeitung in Insgesamt {0} Abgeschlossen.",
                                    swOverall.Elapsed,
                                    supplier.Name);
                            }
                            catch (Exception ex)
                            {
                                // Errors are logged with the supplier name and rethrown, so the
                                // wrapper used by ExecuteInternalAsync also sees them; the finally
                                // below releases the lock either way.
                                logSession.LogError($"Fehler in der Verarbeitung beim Lieferanten: { ex.Message}", ex);
                                logger.ErrorFormat("Fehler in der Verarbeitung beim Lieferanten {1}: {0}", ex, ex.Message, supplier.Name);
                                throw;
                            }
                            finally
                            {
                                // Releases the lock on every exit from the try, including rethrown
                                // errors and the early returns that already release it themselves.
                                runningJobs.SetSupplierLock(supplier, false);
                            }
                        }
                    }
                }
                else
                {
                    await Task.CompletedTask;
                }
        }

        /// <summary>
        /// Serializes the products to JSON in the temp folder. The file name adds a timestamp and
        /// .products.json to the path from Path.GetTempFileName, which itself creates an empty
        /// file, so each call leaves two files. The hh specifier uses the 12-hour clock, so a
        /// morning export and an evening export differ only in the other parts of the name. Any
        /// failure is logged at debug level and swallowed.
        /// </summary>
        private void LocalStoreProducts(SalesProduct[] articleArray)
        {
            try
            {
                var location = string.Format(CultureInfo.InvariantCulture, "{0}.{1:yyyy_MM-dd_hh_mm_ss}.products.json", Path.GetTempFileName(), DateTime.Now);
                logger.InfoFormat(CultureInfo.CurrentCulture, "Artikel wurden nach {0} exportiert", location);

                using (var x = System.IO.File.Create(location))
                {
                    this.GetDependencyResolver().Resolve<ISerializerService>().Serialize(articleArray, x);
                }
            }
            catch (Exception ex)
            {
                logger.DebugFormat(CultureInfo.CurrentCulture, "Fehler beim Serializieren. MEssage: {0}", ex, ex.Flatten());
            }
        }
        /// <summary>
        /// Sync path for DataSync and WholeRepositoryDataSync. It reads the supplier's active
        /// articles from the Wawi, passes them to the fetch source service's session, and returns
        /// the filtered, plugin-processed products. The out parameter is assigned before the null
        /// check, so the caller gets null when no ISalesProductFetchSourceService is registered for
        /// the supplier.
        /// </summary>
        private SalesProduct[] ProcessSync(
            [NotNull] SupplierModel supplier,
            [NotNull] ICalculationService calculationService,
            [CanBeNull] ILieferant jtlSupplier,
            [NotNull] IStorageLogSession logSession,
            [NotNull] ISupplyConnectorSourcePlugin sourcePlugin,
            out ISourceService sourceService)
        {
            if (supplier == null)
            {
                throw new ArgumentNullException(nameof(supplier));
            }

            // This method is only for Sync and WholeRepositoryDataSync; Fetch uses ProcessFetch.
            if (supplier.CatalogExchangeOperationMode != ExchangeOperationMode.DataSync
                && supplier.CatalogExchangeOperationMode != ExchangeOperationMode.WholeRepositoryDataSync)
            {
                throw new ArgumentException(Resources.VcSupplierArticleDataExchange_ProcessCatalogFetch_Falscher_Abruf_Modus, nameof(supplier.CatalogExchangeOperationMode));
            }

            // Resolved per supplier Id. When it is missing, an empty array is returned and
            // StartProcessing is never called.
            var salesProductSourceService = supplier.GetDependencyResolver()
                                                    .TryResolve<ISalesProductFetchSourceService>(supplier.Id);
            sourceService = salesProductSourceService;
            if (salesProductSourceService == null)
            {
                logSession.LogError("Kein Provider für die Datenquelle verfügbar. Abbruch");
                logger.WarnFormat("Kein Provider für die Datenquelle verfügbar. Abbruch.");
                return Enumerable.Empty<SalesProduct>().ToArray();
            }

            salesProductSourceService.StartProcessing();

            // Setup our data access layer...
            using (var uow = new UnitOfWork<VcDbContext>(
                       this.GetDependencyResolver().Resolve<IScContextFactory>().Create(this.Tenant)))
            {
                // The unit of work stays open until FetchProducts has materialized its result,
                // because the fetch session uses its availability repository.
                var jtlWawiDatabaseService = this.GetDependencyResolver().Resolve<IJtlWawiDatabaseService>();
                var supplierProductsFromWawi = new SalesProduct[0];
                var totalCount = 0;
                // One start time is passed to the progress reports of every set read below.
                var start = DateTime.Now;
                logger.DebugFormat("Rufe Artikel aus der Wawi ab");

                // Picks which Wawi suppliers to read: the JtlSupplierId of every mapping from the
                // multi-supplier service when the plugin supports several suppliers, otherwise the
                // single SupplierId. If neither applies, the array stays empty, no Wawi articles
                // are read and the session gets an empty input.
                var supplierIds = new int[0];
                if (sourcePlugin.SupportedSourceFeatures.Contains(SupplyConnectFeature.MultiSupplierSupport))
                {
                    var multiSupplierService = this.GetDependencyResolver()
                                                   .Resolve<IScopedTaggedServiceResolver>()
                                                   .TryResolve<IMultiSupplierManagementService, SupplierModel>(supplier);
                    if (multiSupplierService != null)
                    {
                        // The mapping is waited for synchronously with GetAwaiter().GetResult(),
                        // which rethrows the original exception rather than an AggregateException.
                        // It uses a default token, so it cannot be cancelled.
                        supplierIds = multiSupplierService.GetMappingAsync(default(CancellationToken))
                                                          .GetAwaiter()
                                                          .GetResult()
                                                          .Select(x => x.JtlSupplierId)
                                                          .ToArray();
                    }
                }
                else if (supplier.SupplierId.HasValue)
                {
                    supplierIds = new[] { supplier.SupplierId.Value };
                }

                // InSetsOf is called with a set size of 150, and each set is read by its own
                // query. With one set or none, the first set or an empty id array is read once;
                // otherwise each set is read in turn and its products appended.
                var partitions = Torlenex.Utils.Linq.EnumerableExtensions.InSetsOf(supplierIds, 150).ToArray();
                var partitionCount = partitions.Length;
                if (partitionCount <= 1)
                {
                    var ids = partitions.FirstOrDefault()?.ToArray() ?? new int[0];
                    supplierProductsFromWawi = supplierProductsFromWawi.Concat(
                                                   this.SelectProductsFromWawi(
                                                       supplier,
                                                       jtlSupplier,
                                                       sourcePlugin,
                                                       jtlWawiDatabaseService,
                                                       salesProductSourceService,
                                                       start,
                                                       ids,
                                                       ref totalCount))
                                               .ToArray();
                }
                else
                {
                    // totalCount is passed by ref and grows with each set, so progress is reported
                    // against the running total. For example, sets yielding 100 and then 40
                    // articles report 1 to 100 of 100, then 1 to 40 of 140.
                    for (var i = 0; i < partitionCount; i++)
                    {
                        var ids = partitions[i].ToArray();
                        supplierProductsFromWawi = supplierProductsFromWawi.Concat(
                                                       this.SelectProductsFromWawi(
                                                           supplier,
                                                           jtlSupplier,
                                                           sourcePlugin,
                                                           jtlWawiDatabaseService,
                                                           salesProductSourceService,
                                                           start,
                                                           ids,
                                                           ref totalCount))
                                                   .ToArray();
                    }
                }

                logger.DebugFormat("Artikel aus Wawi abgerufen. Anzahl: {0}", supplierProductsFromWawi.Length);
                // ToArray inside the using keeps the unit of work alive until every product has
                // been fetched.
                return this.FetchProducts(
                               supplier,
                               calculationService,
                               logSession,
                               salesProductSourceService,
                               uow,
                               supplierProductsFromWawi,
                               totalCount)
                           .ToArray();
            }
        }
        /// <summary>
        /// Runs the source session over the Wawi products. It initializes the session, then streams
        /// its items through null removal, progress counting, pre-plugin filters, plugin services,
        /// ChangeProduct, the optional wait for plugin results and the post-plugin filters. Session
        /// setup failures yield an empty sequence, while errors during fetching are logged and
        /// rethrown. The result is materialized before the session is disposed.
        /// </summary>
        private IEnumerable<SalesProduct> FetchProducts(
            [NotNull] SupplierModel supplier,
            [NotNull] ICalculationService calculationService,
            [NotNull] IStorageLogSession logSession,
            [NotNull] ISalesProductFetchSourceService salesProductSourceService,
            [NotNull] UnitOfWork<VcDbContext> uow,
            [NotNull] SalesProduct[] supplierProductsFromWawi,
            int totalCount)
        {
            if (supplier == null)
            {
                throw new ArgumentNullException(nameof(supplier));
            }

            // No cancellation reaches this method; every wait here uses CancellationToken.None.
            var cancellationToken = CancellationToken.None;

            using (var session =
                salesProductSourceService.FetchProducts(
                    calculationService,
                    uow.GetRepository<IAvailabilityRepository>()))
            {
                Task task;
                // InitializeSessionAsync can fail while starting, which is caught here, or while
                // running, which is caught by the wait below. Both cases return an empty sequence
                // instead of throwing, so the supplier ends with no articles.
                try
                {
                    task = session.InitializeSessionAsync(cancellationToken);
                }
                catch (Exception ex)
                {
                    logger.ErrorFormat(
                        CultureInfo.CurrentCulture,
                        "Fehler in der Session Initialisierung. Message: {0}",
                        ex,
                        ex.Flatten());
                    return Enumerable.Empty<SalesProduct>();
                }

                try
                {
                    // Polls every 500 ms; Wait throws when the task faults.
                    while (!task.Wait(500))
                    {
                    }
                }
                catch (Exception ex)
                {
                    logger.ErrorFormat(
                        CultureInfo.CurrentCulture,
                        "Fehler in der Session Initialisierung. Message: {0}",
                        ex,
                        ex.Flatten());
                    return Enumerable.Empty<SalesProduct>();
                }

                var count = 0;
                var start = DateTime.Now;

                var categoryFilters = supplier.CategoryFilters.ToArray();
                var productFilters = supplier.ProductFilters.ToArray();
                // Product filters are split by stage. Pre-plugin filters run on the raw source
                // items together with the category filters; post-plugin filters run after the
                // plugin services, without category filters.
                var preProductFilters =
                    productFilters.Where(x => x.FilterStage == Data.FilterStage.PrePlugin).ToArray();
                var postProductFilters =
                    productFilters.Where(x => x.FilterStage == Data.FilterStage.PostPlugin).ToArray();

                // FilterByCategories resolves category keys against this session tree.
                var tree = session.Tree;
                // Collects the plugin tasks that are not waited for per item. It is filled from
                // parallel threads, which is why WaitIfNeeded locks it.
                IList<Task> allSubJobs = new List<Task>();
                IList<SalesProduct> products;
                try
                {
                    logger.DebugFormat("Abruf der Artikel von der Quelle.");
                    var items =
                        session.Fetch(supplierProductsFromWawi)
                               .Where(z => z != null)
                               .Select(
                                   x =>
                                   {
                                       // count is incremented before AsParallel, in the sequence
                                       // PLINQ reads as its source. PLINQ takes items from a plain
                                       // enumerable under a lock, so the counter and the
                                       // pre-filter run for one item at a time.
                                       count++;
                                       this.OnProgressChanged(
                                           supplier,
                                           count,
                                           totalCount,
                                           start,
                                           "Daten aus Quelle abrufen: ");
                                       return x;
                                   })
                               .Where(x => this.FilterStage(supplier, x, preProductFilters, categoryFilters, tree, logSession))
                               .AsParallel();

                    // AsParallel is always applied in this path. The setting fixes the degree only
                    // when it is above 1; otherwise PLINQ picks its default.
                    if (Settings.Default.MaxFetchParallelism.GetValueOrDefault() > 1)
                    {
                        items = items.WithDegreeOfParallelism(Settings.Default.MaxFetchParallelism.Value);
                    }

                    // Each item gets its plugin tasks started, passes through ChangeProduct and is
                    // then optionally waited for. Items that WaitIfNeeded flags true are dropped
                    // before the post-plugin filter, and ToList runs the whole pipeline.
                    products = items.Select(
                                        x => this.ExecutePluginServices(supplier, x))
                                    .Select(x => salesProductSourceService.ChangeProduct(x))
                                    .Select(x => WaitIfNeeded(x, supplier, allSubJobs))
                                    .Where(
                                        x => x.Item2 == false)
                                    .Where(
                                        x => this.FilterStage(
                                            supplier,
                                            x.Item1,
                                            postProductFilters,
                                            null,
                                            null,
                                            logSession)).Select(x => x.Item1.Product)
                                    .ToList();
                    // The demo limit is applied after every item has gone through the plugins.
                    // Since AsOrdered is not used, the kept products follow PLINQ's output order,
                    // not the source order.
                    if(this.MaxProducts.HasValue)
                    {
                        logSession.LogWarning($"Demo Lizenz, es werden nur {MaxProducts} übernommen.");
                        logger.WarnFormat($"Demo Lizenz, es werden nur {MaxProducts} übernommen.");
                        products = products.Take(this.MaxProducts.Value).ToList();
                    }
                }
                catch (AggregateException ex)
                {
                    // PLINQ wraps item failures in an AggregateException. The wrapper and each
                    // inner exception are logged before the rethrow, so the supplier run fails.
                    logSession.LogError(
                        "Fehler beim Datenaburf, '{0}'",
                        ex,
                        ex.Flatten());
                    logger.ErrorFormat(
                        CultureInfo.CurrentCulture,
                        "Fehler beim Datenabruf, {0}",
                        ex,
                        ex.Flatten());
                    foreach (var ae in ex.InnerExceptions)
                    {
                        logSession.LogError(
                            "Tatsächlicher Fehler: {0}",
                            ae,
                            ae.Flatten());
                        logger.ErrorFormat(
                            CultureInfo.CurrentCulture,
                            "Tatsächliche Fehler: {0}",
                            ae,
                            ae.Message);
                    }

                    throw;
                }

                // Tasks collected by WaitIfNeeded are all waited for before the data services are
                // told to finish. Task.WaitAll throws if any of them faulted, and that exception
                // is not caught here.
                if (allSubJobs.Any())
                {
                    logSession.LogDebug(
                        "Warte auf Erledigung der Pre ProcessingPlugin Jobs");
                    logger.InfoFormat("{0}) Warte auf Erledigung der Pre ProcessingPlugin Jobs", supplier.Name);
                    Task.WaitAll(allSubJobs.ToArray());
                    logSession.LogDebug("Alle Pre Processing Plugin Jobs erledigt.");
                    logger.InfoFormat("{0}) Alle Pre Processing Plugin Jobs erledigt.", supplier.Name);
                }

                // Called after the item pipeline and the collected sub jobs are done.
                this.PluginDataServicesFinished(supplier);

                return products.ToArray();
            }
        }

        /// <summary>
        /// Reads the active Wawi articles supplied by the given Wawi suppliers, one product per
        /// article with its supplier rows, and adds the number of read articles to totalCount.
        /// </summary>
        private SalesProduct[] SelectProductsFromWawi(
            [NotNull] SupplierModel supplier,
            [CanBeNull] ILieferant jtlSupplier,
            [NotNull] ISupplyConnectorSourcePlugin sourcePlugin,
            [NotNull] IJtlWawiDatabaseService jtlWawiDatabaseService,
            [NotNull] ISalesProductFetchSourceService salesProductSourceService,
            DateTime start,
            [NotNull] int[] supplierIds,
            ref int totalCount)
        {
            // Opens a Wawi product context for the tenant. The grouping and the transform both run
            // inside the using, before the context is disposed.
            using (var wawiContext = jtlWawiDatabaseService.GetElementByTenant<IProductService>(this.Tenant))
            {
                // The active-article and supplier-id conditions are applied in the query before
                // ToArray, while grouping by article happens in memory, giving one group per
                // article with all its matching supplier rows. An empty supplierIds matches no
                // rows.
                var articles = wawiContext.LieferArtikel
                                          .AsQueryable()
                                          .Where(x => x.Artikel.Aktiv && supplierIds.Contains(x.LieferantId))
                                          .ToArray()
                                          .GroupBy(x => x.Artikel)
                                          .ToArray();
                // totalCount adds this call's groups to those of earlier calls. total copies it
                // because the lambda below cannot capture a ref parameter.
                totalCount += articles.Length;
                var count = 0;
                var total = totalCount;
                var additionalFields = salesProductSourceService.AdditionalIdentifierFields.ToArray();
                return articles.Select(x => this.TransformProduct(x, additionalFields))
                               .Where(x => x != null)
                               .Select(
                                   x =>
                                   {
                                       this.OnProgressChanged(supplier, ++count, total, start, "Daten aus Wawi abrufen: ");
                                       return x;
                                   })
                           .ToArray();
            }
        }

        /// <summary>
        /// Maps one Wawi article and its supplier rows to a SalesProduct, setting all fields inside
        /// the scope returned by Initialize. Name and text identifiers are copied only when not
        /// empty, so the product keeps its defaults for missing values.
        /// </summary>
        private SalesProduct TransformProduct(IGrouping<IArtikel, ILieferArtikel> item,  IEntityAdditionalField[] additionalFields)
        {
            var baseArticle = item.Key;
            var currentArticle = new SalesProduct();

            using (currentArticle.Initialize())
                {
                    currentArticle.ProductIdentifier.ProductId = baseArticle.ArtikelId;
                    if (!string.IsNullOrWhiteSpace(baseArticle.Artikelname))
                    {
                        currentArticle.ProductName = baseArticle.Artikelname;
                    }

                    this.FetchAdditionalField(
                        currentArticle,
                      additionalFields);

                    // PreisListe anpassen.
                    currentArticle.PriceContainer[PriceType.DefaultAmazonSalesPrice] =
                        this._priceGenerator.CreatePrice(baseArticle.AmazonVK, PricePurity.Gross);
                    // The two marketplace prices and the recommended retail price are stored as
                    // gross; only the retail price taken from VKNetto is stored as net.
                    currentArticle.PriceContainer[PriceType.DefaultEbaySalesPrice] =
                        this._priceGenerator.CreatePrice(baseArticle.EbayPreis, PricePurity.Gross);
                   
                    currentArticle.PriceContainer[PriceType.RetailPrice] =
                        this._priceGenerator.CreatePrice(baseArticle.VKNetto, PricePurity.Net);
                    currentArticle.PriceContainer[PriceType.RecommdedRetailPrice] =
                        this._priceGenerator.CreatePrice(baseArticle.UVP, PricePurity.Gross);


                    currentArticle.OverSalesAllowed = baseArticle.OverSalesAllowed;

                    if (!string.IsNullOrEmpty(baseArticle.EAN))
                    {
                        currentArticle.ProductIdentifier.Ean = baseArticle.EAN;
                    }

                    if (!string.IsNullOrEmpty(baseArticle.Artikelnummer))
                    {
                        currentArticle.ProductIdentifier.ProductNumber = baseArticle.Artikelnummer;
                    }

                    if (!string.IsNullOrEmpty(baseArticle.HAN))
                    {
                        currentArticle.ProductIdentifier.ManufactorProductNumber = baseArticle.HAN;
                    }


                    if (!string.IsNullOrEmpty(baseArticle.HerstellerName))
                    {
                        currentArticle.ProductIdentifier.Manufactor = baseArticle.HerstellerName;
                    }

                    if (!string.IsNullOrEmpty(baseArticle.UPC))
                    {
                        currentArticle.ProductIdentifier.Upc = baseArticle.UPC;
                    }

                    if (!string.IsNullOrEmpty(baseArticle.ASIN))
                    {
                        currentArticle.ProductIdentifier.Asin = baseArticle.ASIN;
                    }

                    if (!string.IsNullOrEmpty(baseArticle.ISBN))
                    {
                        currentArticle.ProductIdentifier.Isbn = baseArticle.ISBN;
                    }

                    // Each non-null supplier row becomes one MinimalSupplierProduct with its
                    // supplier id, supplier article number and name. Rows from all requested
                    // suppliers of the article end up on the same product.
                    foreach (var baseSupplierProduct in item.Where(x => x != null))
                    {
                        currentArticle.SupplierProducts.Add(new MinimalSupplierProduct(baseSupplierProduct.LieferantId, baseSupplierProduct.LiefArtNr, baseSupplierProduct.Name));
                    }

                   
                }

            return currentArticle;
        }

        /// <summary>
        /// Fetch path for DataFetch: the source service builds the products itself from a session,
        /// without a Wawi read. It shares the filters and plugin steps of FetchProducts with some
        /// differences. The session's Task&lt;bool&gt; must return true, and totals come from
        /// TotalItems. ChangeProduct is not called. Parallelism is applied only when
        /// MaxFetchParallelism is above 1, and the demo limit is taken before the plugins run.
        /// </summary>
        private SalesProduct[] ProcessFetch(
            [NotNull] SupplierModel supplier,
            [NotNull] ICalculationService calculationService,
            [CanBeNull] ILieferant jtlSupplier,
            [NotNull] IStorageLogSession logSession,
            [NotNull] ISupplyConnectorSourcePlugin sourcePlugin,
            out ISourceService sourceService)
        {
            if (supplier == null)
            {
                throw new ArgumentNullException(nameof(supplier));
            }

            if (supplier.CatalogExchangeOperationMode != ExchangeOperationMode.DataFetch)
            {
                throw new ArgumentException(
                    Resources
                        .VcSupplierArticleDataExchange_ProcessCatalogFetch_Falscher_Abruf_Modus,
                    nameof(supplier.CatalogExchangeOperationMode));
            }

            // Unlike the sync path, this resolves ISalesProductSourceService. The out parameter is
            // assigned first, so the caller sees null when none is registered.
            var salesProductSourceService = supplier.GetDependencyResolver().TryResolve<ISalesProductSourceService>(supplier.Id);
            sourceService = salesProductSourceService;
            if (salesProductSourceService == null)
            {
                logSession.LogError(
                    "Kein Provider für die Datenquelle verfügbar. Abbruch");
                logger.WarnFormat("Kein Provider für die Datenquelle verfügbar. Abbruch.");
                return Enumerable.Empty<SalesProduct>().ToArray();
            }

            salesProductSourceService.StartProcessing();

            // Setup our data access layer...
            using (var uow = new UnitOfWork<VcDbContext>(
                       this.GetDependencyResolver().Resolve<IScContextFactory>().Create(this.Tenant)))
            {
                var session =
                    salesProductSourceService.FetchProducts(
                        calculationService,
                        uow.GetRepository<IAvailabilityRepository>());

                using (session)
                {
                    Task<bool> task;
                    try
                    {
                        task = session.InitializeSessionAsync(CancellationToken.None);
                    }
                    catch (Exception ex)
                    {
                        logger.ErrorFormat(
                            CultureInfo.CurrentCulture,
                            "Fehler in der Session Initialisierung. Message: {0}",
                            ex,
                            ex.Flatten());
                        return Enumerable.Empty<SalesProduct>().ToArray();
                    }

                    IList<Task> allSubJobs = new List<Task>();
                    try
                    {
                        while (!task.Wait(500))
                        {
                        }
                    }
                    catch (Exception ex)
                    {
                        logger.ErrorFormat(
                            CultureInfo.CurrentCulture,
                            "Fehler in der Session Initialisierung. Message: {0}",
                            ex,
                            ex.Flatten());
                        logSession.LogWarning(
                            "Fehler in der Session Initialisierung. Message: {0}",
                            ex,
                            ex.Flatten());
                        return Enumerable.Empty<SalesProduct>().ToArray();
                    }

                    // A session that initializes without error but returns false also yields an
                    // empty array, so the supplier run ends with the no-articles warning.
                    if (!task.Result)
                    {
                        logger.ErrorFormat(
                            CultureInfo.CurrentCulture,
                            "Die Intitialisierung wurde nicht erfolgreich durchgeführt. Verarbeitung wird abgebrochen.");
                        logSession.LogWarning(
                            "Die Intitialisierung wurde nicht erfolgreich durchgeführt. Verarbeitung wird abgebrochen.");
                        return Enumerable.Empty<SalesProduct>().ToArray();
                    }

                    // The session's own TotalItems is used as the progress total.
                    var totalCount = session.TotalItems;
                    var count = 0;
                    var start = DateTime.Now;

                    var categoryFilters = supplier.CategoryFilters.ToArray();
                    var productFilters = supplier.ProductFilters.ToArray();
                    var preProductFilters =
                        productFilters.Where(x => x.FilterStage == Data.FilterStage.PrePlugin).ToArray();
                    var postProductFilters = productFilters.Where(x => x.FilterStage == Data.FilterStage.PostPlugin).ToArray();

                    var tree = session.Tree;
                    SalesProduct[] products;
                    try
                    {
                        var items =
                            session.Fetch()
                                   .Select(
                                       x =>
                                       {
                                           count++;
                                           this.OnProgressChanged(
                                               supplier,
                                               count,
                                               totalCount,
                                               start,
                                               "Daten aus Quelle abrufen: ");
                                           return x;
                                       });

                        items = items.Where(
                            x => this.FilterStage(supplier, x, preProductFilters, categoryFilters, tree, logSession));
                        // Without a setting above 1 the query stays sequential, and ToArray pulls
                        // each item through filters, plugins and waiting one after another.
                        if (Settings.Default.MaxFetchParallelism.HasValue && Settings.Default.MaxFetchParallelism.Value > 1)
                        {
                            items = items.AsParallel().WithDegreeOfParallelism(Settings.Default.MaxFetchParallelism.Value);
                        }

                        // Take is applied before the plugin services, so only the kept items are
                        // processed. On a parallel query without AsOrdered, the kept items are not
                        // necessarily the first ones from the source.
                        if (this.MaxProducts.HasValue)
                        {
                            logSession.LogWarning($"Demo Lizenz, es werden nur {MaxProducts} übernommen.");
                            logger.WarnFormat($"Demo Lizenz, es werden nur {MaxProducts} übernommen.");
                            items = items.Take(this.MaxProducts.Value);
                        }

                        
                        // Same per-item chain as in FetchProducts, without ChangeProduct: start
                        // the plugin tasks, optionally wait, drop flagged items, then apply the
                        // post-plugin filters.
                        products = items.Select(
                                        x => this.ExecutePluginServices(supplier, x))
                                    .Select(x => WaitIfNeeded(x, supplier, allSubJobs))
                                    .Where(
                                        x => x.Item2 == false)
                                    .Where(
                                        x => this.FilterStage(
                                            supplier,
                                            x.Item1,
                                            postProductFilters,
                                            null,
                                            null,
                                            logSession)).Select(x => x.Item1.Product)
                                    .ToArray();
                    }
                    catch (AggregateException ae)
                    {
                        logSession.LogError(
                            $"Fehler beim Datenaburf, '{ae.Message}'",
                            ae);
                        logger.ErrorFormat(
                            $"Fehler beim Datenabruf, {ae.Message}",
                            ae);
                        foreach (var e in ae.InnerExceptions)
                        {
                            logSession.LogError(
                                "Tatsächlicher Fehler: {0}",
                                e,
                                e.Message);
                            logger.ErrorFormat(
                                "Tatsächliche Fehler: {0}",
                                e,
                                e.Message);
                        }

                        throw;
                    }

                    // Sub jobs collected by WaitIfNeeded are waited for before FinishProcessing is
                    // sent to the data services; a fault makes WaitAll throw out of this method.
                    if (allSubJobs.Any())
                    {
                        logSession.LogDebug(
                            "Warte auf Erledigung der Pre ProcessingPlugin Jobs");
                        logger.InfoFormat("{0}) Warte auf Erledigung der Pre ProcessingPlugin Jobs", supplier.Name);
                        Task.WaitAll(allSubJobs.ToArray());
                        logSession.LogDebug("Alle Pre Processing Plugin Jobs erledigt.");
                        logger.InfoFormat("{0}) Alle Pre Processing Plugin Jobs erledigt.", supplier.Name);
                    }

                    this.PluginDataServicesFinished(supplier);

                    return products;
                }
            }
        }

        /// <summary>
        /// Runs every plugin's IPostImportPriceCalculationService over the whole article array in
        /// Sort order, each receiving the output of the previous one. The try is inside the loop,
        /// so a failing plugin is logged and skipped, and the next plugin gets the array as it was
        /// before the failure.
        /// </summary>
        private SalesProduct[] CalculateMassPriceExecution(IStorageLogSession logSession, SupplierModel supplier, SalesProduct[] articleArray)
        {
            logSession.LogDebug("Starte Mass Price Calculation Plugins");
            logger.InfoFormat("{0}) Starte Mass Price Calculation Plugins", supplier.Name);

            var timer = Stopwatch.StartNew();

            // Resolved by supplier Id tag, like the calculation service in ProcessSupplierAsync.
            var calculationService = this.GetDependencyResolver()
                .Resolve<ITaggedServiceResolver>()
                .Resolve<ICalculationService>(supplier.Id);

            foreach (var plugin in supplier.Plugins.OrderBy(x => x.Sort))
            {
                try
                {
                    var massSrv = plugin.GetDependencyResolver().TryResolve<IPostImportPriceCalculationService>(plugin.Id);
                    if (massSrv != null)
                    {
                        articleArray = massSrv.Process(articleArray, Tenant, calculationService).ToArray();
                    }
                }
                catch (Exception ex)
                {
                    logger.ErrorFormat($"{supplier.Name}) Fehler beim Ausführen eines Mass Price Calculation", ex);
                }
            }
            logSession.LogDebug($"Mass Price Calculation Plugins nach '{timer.Elapsed:g}' abgeschlossen");

            logger.InfoFormat(
                "{1}) Verarbeitung in Insgesamt {0} Abgeschlossen.",
                timer.Elapsed,
                supplier.Name);
            return articleArray;
        }

        /// <summary>
        /// Clears the recommended retail price when the supplier does not set it. When
        /// ClearRecommdedRetailPriceOnEquals is on, it also clears it if it equals the retail price
        /// converted to gross with the default tax rate. Both sides are rounded to two places with
        /// Math.Round's default to-even rule, so 19.985 becomes 19.98. For example, a gross retail
        /// value of 19.992 rounds to 19.99, so a recommended price of 19.99 is cleared. The same
        /// instance is changed and returned.
        /// </summary>
        private static SalesProduct CleanUpRecommdedRetailPrices(
            SupplierModel supplier,
            SalesProduct article,
            ICalculationService calcService)
        {
            if (supplier.SetRecommdedRetailPrice == false)
            {
                article.RecommdedRetailPrice = May<MoneyItem>.NoValue;
            }
            else if (supplier.ClearRecommdedRetailPriceOnEquals
                     && Math.Round(article.RecommdedRetailPrice.ElseDefault().Value, 2) == Math.Round(
                         article.RetailPrice
                                .Select(x => x.GetValueIn(PricePurity.Gross, calcService.DefaultTaxRate)).ElseDefault(),
                         2))
            {
                article.RecommdedRetailPrice = May<MoneyItem>.NoValue;
            }

            return article;
        }

        /// <summary>
        /// Lets each plugin's IPreImportSalesProductProcessingService replace the category tree,
        /// characteristics and product array through ref parameters, in the order of
        /// supplier.Plugins. The try wraps the whole loop, so an error stops the remaining plugins
        /// but keeps whatever earlier plugins already assigned; the error is only logged.
        /// </summary>
        private void PreSaveArticles(
            IStorageLogSession logSession,
            SupplierModel supplier,
            string[] baseCategories,
            ref KategoryItem rootKat,
            ref KeyValuePair<string, IEnumerable<string>>[] merkmale,
            ref SalesProduct[] salesProducts,
            ISourceService sourceService)
        {
            logSession.LogDebug("Starte Pre Save Plugins");
            var timer = Stopwatch.StartNew();

            try
            {
                foreach (var plugin in supplier.Plugins)
                {
                    var preSrv =
                        plugin.GetDependencyResolver()
                              .TryResolve<IPreImportSalesProductProcessingService>(plugin.Id);
                    if (preSrv == null)
                    {
                        continue;
                    }

                    preSrv.PreProcess(baseCategories, ref rootKat, ref merkmale, ref salesProducts, this.Tenant);
                }
            }
            catch (Exception ex)
            {
                logger.ErrorFormat($"{supplier.Name}) Fehler beim Ausführen eines Post Processing Plugins", ex);
            }

            logSession.LogDebug($"Pre Save Plugins nach '{timer.Elapsed:g}' abgeschlossen");
        }


        /// <summary>
        /// Returns the base category path for saved products. By default this is a fixed single
        /// name; when BaseCategoryId is set, it is the names from the Wawi root down to that
        /// category. SingleOrDefault throws if several categories share that id.
        /// </summary>
        private string[] GetCategoryPath(SupplierModel supplier)
        {
            var categoryPath = new[] { "supplier Connect" };
            if (supplier.BaseCategoryId != null)
            {
                var jtlWawiDatabaseService = this.GetDependencyResolver().Resolve<IJtlWawiDatabaseService>();
                using (var factory = JtlWawiDatabaseExtensions.GetElementByTenant<IProductService>(jtlWawiDatabaseService, this.Tenant))
                {
                    var baseCategory =
                        factory.Kategorien.SingleOrDefault(
                            x => x.KategorieId == supplier.BaseCategoryId);

                    categoryPath = this.BuildCategoryPath(baseCategory);
                }
            }

            return categoryPath;
        }

        /// <summary>
        /// Stores categories, then characteristics, then products, each through its own storage
        /// service with the same tenant, log session, workflow setting and progress handler. The
        /// category result replaces rootKat, and the prepared characteristics are handed to the
        /// product store, so the order cannot change. Each store call is waited for by polling its
        /// task, which rethrows a fault as AggregateException.
        /// </summary>
        private void SaveArticles(
            IStorageLogSession logSession,
            SupplierModel supplier,
            string[] baseKat,
            KategoryItem rootKat,
            ISeoConfiguration seoConfig,
            IEnumerable<KeyValuePair<string, IEnumerable<string>>> merkmale,
            IReadOnlyCollection<SalesProduct> salesProduct,
            ISourceService sourceService)
        {
            var storageManagerService = this.GetDependencyResolver().Resolve<IStorageManagerService>();
            // Blocks until the storage engine is initialized, before any storage service is
            // requested.
            storageManagerService.IntializeStorageEngine().Wait();
            logger.Info("Starte Speicherung");
            logSession.LogInfo("Starte Speicherung");
            var saveStart = DateTime.Now;
            // Shared progress handler. Each event forwards the percent and remaining time to
            // OnProgressChanged on a thread-pool task, with a missing percent reported as 0. It is
            // attached to each store service while that service runs and detached afterwards.
            Torlenex.Utils.Service.AsyncEventHandler<ProgressChangedEventArgs> handler = (sender, args) =>
                {
                    return Task.Run(
                        () =>
                            {
                                this.OnProgressChanged(
                                    supplier,
                                    args.Percent.GetValueOrDefault(),
                                    args.RemainingTime,
                                    "Daten Speichern: ");
                            });
                };

            IEnumerable<IChararistic> cararistics = null;
            using (var storeSrv = storageManagerService.GetStorageService<ICategoryStoreService>())
            {
                logger.Info("Speichere Kategorien");
                logSession.LogInfo("Speichere Kategorien");
                storeSrv.Tenant = this.Tenant;
                storeSrv.UseSystemLanguage = true;
                storeSrv.ProgressChanged += handler;
                storeSrv.SetJobLogSession(logSession);
                storeSrv.ExecuteWorkflows = Settings.Default.ExecuteWorkflows;

                // CalculateMaxThreads sizes the category store from rootKat.ChildCount.
                CalculateMaxThreads(supplier, rootKat.ChildCount, storeSrv);

                if (supplier.MaxErrorRetry.HasValue)
                {
                    // MaxErrorRetry is set only when the supplier has a value; otherwise the store
                    // service keeps its own default. The same holds for the characteristic and
                    // product stores below.
                    storeSrv.MaxErrorRetry = (int)supplier.MaxErrorRetry;
                }

                var tsk = storeSrv.InitializeCategoryTree(
                    rootKat,
                    seoConfig);

                while (!tsk.Wait(500))
                {
                }

                logSession.LogInfo("Kategorie Speicherung abgeschlossen");
                // The stored tree replaces rootKat, and the product store later receives it as
                // Categories.
                rootKat = tsk.Result;

                storeSrv.ProgressChanged -= handler;
            }

            var merkmaleArr = merkmale.ToArray();
            // Characteristics are stored only when there are any. Otherwise cararistics stays null
            // and the product store gets null for PreparedChararistics.
            if (merkmaleArr.Any())
            {
                using (var storeSrv = storageManagerService.GetStorageService<IChararisticsStoreService>())
                {
                    storeSrv.Tenant = this.Tenant;
                    storeSrv.UseSystemLanguage = true;
                    storeSrv.ExecuteWorkflows = Settings.Default.ExecuteWorkflows;
                    storeSrv.ProgressChanged += handler;
                    storeSrv.SetJobLogSession(logSession);
                    CalculateMaxThreads(supplier, merkmaleArr.Count(), storeSrv);
                    // After CalculateMaxThreads, a supplier MaxThreads value overrides the pool
                    // size for characteristics. The category and product stores use
                    // CalculateMaxThreads only.
                    if (supplier.MaxThreads != null)
                    {
                        storeSrv.MaxThreadPoolSize = (int)supplier.MaxThreads;
                    }

                    if (supplier.MaxErrorRetry.HasValue)
                    {
                        storeSrv.MaxErrorRetry = (int)supplier.MaxErrorRetry;
                    }

                    logger.Info("Speichere Merkmale");
                    logSession.LogInfo("Speichere Merkmale");
                    var tsk = storeSrv.PrepareChararicstics(
                        merkmaleArr);


                    while (!tsk.Wait(500))
                    {
                    }

                    cararistics = tsk.Result;
                    storeSrv.ProgressChanged -= handler;
                    logSession.LogInfo("Merkmal speicherung abgeschlossen");
                }
            }

            // Deadlock wait times are set only when an IDbProviderConfiguration is registered, and
            // the twelve values replace any earlier list.
            var db = this.GetDependencyResolver().TryResolve<IDbProviderConfiguration>();
            if (db != null)
            {
                db.DeadlockWaitTimes = new[]
                                           {
                                               10, 20, 50, 100, 200, 500, 1000, 2000, 5000, 7000, 12000, 18000
                                           };
            }

            using (var productStoreService = storageManagerService.GetStorageService<IProductStoreService>())
            {
                productStoreService.SetJobLogSession(logSession);
                logSession.LogInfo("Speichere Produkte");
                productStoreService.BaseCategorie = baseKat;
                productStoreService.CreateSupplierIfNotExist = true;
                // sourceService must not be null here. ProcessSupplierAsync calls SaveArticles
                // only with a non-empty article list, which implies a resolved source service.
                productStoreService.IdentifierFields = sourceService.SearchIdentifier.ToArray();
                productStoreService.Tenant = this.Tenant;
                if (supplier.ImageMinSize != null)
                {
                    productStoreService.PictureMinSize = supplier.ImageMinSize.Value;
                }

                productStoreService.OnlyVisibleInShopIfLieferant = true;
                productStoreService.UseSystemLanguage = supplier.UseSystemLanguage;
                // Job context values win over the supplier settings; ForceUpdate stays off unless
                // the context set it.
                productStoreService.UpdatePictures = this._updatePictures ?? supplier.UpdatePictures;
                productStoreService.UpdatePrices = this._updatePrices ?? supplier.UpdatePrices;
                productStoreService.ForceUpdate = this._forceUpdate ?? false;
                productStoreService.VisibleInShop = supplier.SetVisibleInShop;
                productStoreService.CleanUpCreatedCategories = supplier.CleanUpEmptyCategories;
                productStoreService.FatherPriceRecalculationMode = supplier.FatherPriceRecalculationMode;
                productStoreService.CreationMode = supplier.ProductCreationMode;
                productStoreService.UpdateAvaragePurchasePriceAutomatic = supplier.UpdateAvaragePurchasePriceAutomatic;

                productStoreService.IfNoCategoryAddToBaseCategorie = true;
                productStoreService.ExecuteWorkflows = Settings.Default.ExecuteWorkflows;
                CalculateMaxThreads(supplier, salesProduct.Count, productStoreService);

                if (supplier.MaxErrorRetry.HasValue)
                {
                    productStoreService.MaxErrorRetry = (int)supplier.MaxErrorRetry;
                }

                productStoreService.ExecuteProductChangedWorkflow = supplier.ExecuteProductChangedWorkflow;
                productStoreService.ExecuteProductCreatedWorkflow = supplier.ExecuteProductCreatedWorkflow;
                productStoreService.PreparedChararistics = cararistics;
                productStoreService.Categories = rootKat;
                productStoreService.ProgressChanged += handler;

                // Each PropertiesIgnore entry names a type and a property, which are turned into a
                // member expression and registered with IgnoreProperty. Entries whose type cannot
                // be found, or whose expression cannot be built, are skipped with a warning. Any
                // error is logged per entry without stopping the loop.
                var expSrv = this.GetDependencyResolver().TryResolve<IExpressionService>();

                if (expSrv != null)
                {
                    foreach (var prop in supplier.PropertiesIgnore)
                    {
                        try
                        {
                            // Type.GetType with false returns null instead of throwing for an
                            // unknown name. A name without an assembly only resolves types in the
                            // calling assembly or the core library.
                            var type = Type.GetType(prop.EntityType, false);
                            if (type == null)
                            {
                                logSession.LogWarning(
                                    "Der Typ " + prop.EntityType
                                               + " ist Unbekannt. Kann daher nicht für die Eigenschafts Ignorierung in betracht gezogen werden.");
                                continue;
                            }

                            var ex = expSrv.GenerateMemberExpression(type, prop.PropertyName);
                            if (ex == null)
                            {
                                logSession.LogWarning(
                                    "Für den Typ " + type.FullName + " und der Eigenschaft " + prop.PropertyName
                                    + " konnte keine Ausschluss Regel erstellt werden.");
                                continue;
                            }

                            // IgnoreProperty returns false when a rule for the same member already
                            // exists; that case is only logged at debug level.
                            if (productStoreService.IgnoreProperty(ex) == false)
                            {
                                logSession.LogDebug(
                                    "Für den Typ " + type.FullName + " und der Eigenschaft " + prop.PropertyName
                                    + " wurde bereits eine Ignore Regel hinzugefügt.");
                            }
                        }
                        catch (Exception ex)
                        {
                            logger.ErrorFormat(
                                "Fehler beim Ausschluss von Eigenschaften zum Updaten, {0}",
                                ex,
                                ex.Message);
                            logSession.LogError(
                                "Beim Ausschließen von Eigenschaften kamm es zu einem Unbekannten Fehler",
                                ex);
                        }
                    }
                }
                else
                {
                    logSession.LogError(
                        "Es ist kein IExpressionService zur Verfügung, daher können keine Eigenschaften vor ein Update geschützt werden.");
                }

                logger.Info("Speichere Produkte");
                // Products are saved last, using the stored category tree and the prepared
                // characteristics set above.
                var tsk =
                    productStoreService.ProcessArticles(salesProduct);
                while (!tsk.Wait(500))
                {
                }

                logSession.LogInfo("Produkt Speicherung abgeschlossen");
                productStoreService.ProgressChanged -= handler;
            }

            logger.InfoFormat("Speichern in {0} fertiggestellt.", DateTime.Now - saveStart);
            logSession.LogInfo("Speicherung abgeschlossen");
        }

        /// <summary>
        /// Decides whether a source item is kept: it returns false when a product filter or the
        /// category filter catches the item, and true otherwise. The post-plugin stage passes null
        /// for the category filters and tree, so category filtering happens only before the plugins
        /// run.
        /// </summary>
        private bool FilterStage(
            [NotNull] SupplierModel supplier,
            [NotNull] ISalesProductItem item,
            [NotNull] ProductFilterModel[] productFilters,
            [CanBeNull] CategoryFilterModel[] categoryFilters,
            [CanBeNull] KategoryItem tree,
            IStorageLogSession logSession)
        {
            if (supplier == null)
            {
                throw new ArgumentNullException(nameof(supplier));
            }

            if (productFilters == null)
            {
                throw new ArgumentNullException(nameof(productFilters));
            }

            var article = item.Product;

            // Product filters run only when UseProductFilter is set; the first matching filter and
            // the field value it saw go into the log.
            if (supplier.UseProductFilter
                && FilterByProducts(article, productFilters, out var filter))
            {
                var s = $"Product '{article.ProductIdentifier}' was filtered by Product Filter. Filter is: {filter}";
                logSession.LogInfo(s);
                if (supplier.PostFilterResultLog)
                    logger.DebugFormat(supplier.Name + ") " + s);
                return false;
            }

            // Without a tree or category filters, an item that passed the product filters is kept.
            if (tree == null || categoryFilters == null)
            {
                return true;
            }

            IList<CategoryFilterModel> errorCategoryFilters = new List<CategoryFilterModel>();

            if (supplier.UseCategoryFilter
                &&
                FilterByCategories(
                    article,
                    supplier,
                    categoryFilters,
                    tree,
                    errorCategoryFilters))
            {
                string mode;

                // The mode text is used only for the log. Any policy other than the two known ones
                // throws here, after FilterByCategories has already caught the item.
                switch (supplier.DefaultCategoryPolicy)
                {
                    case DefaultCategoryPolicy.ExcludeOthers:
                        mode = "Nur Ausgewählte";
                        break;

                    case DefaultCategoryPolicy.ExcludeSelected:
                        mode = "Ausgewählte ausschließen";
                        break;

                    default:
                        throw new ArgumentOutOfRangeException();
                }

                string s =
                    $"Product '{article.ProductIdentifier}' was filtered by Category Filter. Filterung ist: {mode}";
                logSession.LogInfo(s);
                if (supplier.PostFilterResultLog)
                    logger.DebugFormat(supplier.Name + ") " + s);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Tells every plugin's IDataService that fetching is finished, in Sort order. An error
        /// stops the remaining plugins and is only logged.
        /// </summary>
        private void PluginDataServicesFinished(SupplierModel supplier)
        {
            try
            {
                foreach (var x in supplier.Plugins.OrderBy(x => x.Sort))
                {
                    var plg = x.GetDependencyResolver().TryResolve<IDataService>(x.Id);
                    if (plg == null)
                    {
                        continue;
                    }

                    plg.FinishProcessing();
                }
            }
            catch (Exception ex)
            {
                logger.ErrorFormat($"{supplier.Name}) Fehler beim Ausführen eines Fetch Additional Product Information Jobs", ex);
            }
        }

        /// <summary>
        /// Starts FetchAdditionalProductInformation on each plugin's IDataService in Sort order and
        /// returns one task for all of them; with no data services, the returned task is already
        /// completed. An exception thrown while starting stops the loop, and only the tasks started
        /// before it are combined.
        /// </summary>
        private Task PluginDataServices(SupplierModel supplier, ISalesProductItem item)
        {
            IList<Task> taskList = new List<Task>();
            try
            {
                foreach (var x in supplier.Plugins.OrderBy(x => x.Sort))
                {
                    var plg = x.GetDependencyResolver().TryResolve<IDataService>(x.Id);

                    var tsk = plg?.FetchAdditionalProductInformation(item.Product, item.BaseObject);
                    if (tsk != null)
                    {
                        taskList.Add(tsk);
                    }
                }
            }
            catch (Exception ex)
            {
                logger.ErrorFormat($"{supplier.Name}) Fehler beim Ausführen eines Fetch Additional Product Information Jobs", ex);
            }

            return Task.WhenAll(taskList);
        }

        /// <summary>
        /// Starts PostProcess on every plugin's IPostImportSalesProductProcessingService with the
        /// same array and combines the tasks; the caller polls the result after saving.
        /// </summary>
        private Task PluginPostProcessings(SupplierModel supplier, IEnumerable<SalesProduct> items)
        {
            IList<Task> taskList = new List<Task>();
            var itemArr = items.ToArray();
            try
            {
                foreach (var x in supplier.Plugins.OrderBy(x => x.Sort))
                {
                    var plg = x.GetDependencyResolver().TryResolve<IPostImportSalesProductProcessingService>(x.Id);

                    var tsk = plg?.PostProcess( itemArr);
                    if (tsk != null)
                    {
                        taskList.Add(tsk);
                    }
                }
            }
            catch (Exception ex)
            {
                logger.ErrorFormat($"{supplier.Name}) Fehler beim Ausführen eines Post Processing Plugins", ex);
            }

            return Task.WhenAll(taskList);
        }

        /// <summary>
        /// Same pattern as PluginDataServices for each plugin's IImageCrawlerService, passing only
        /// the product.
        /// </summary>
        private Task PluginImageCrawlerServices(SupplierModel supplier, ISalesProductItem item)
        {
            var curItem = item.Product;
            IList<Task> taskList = new List<Task>();
            try
            {
                foreach (var x in supplier.Plugins.OrderBy(x => x.Sort))
                {
                    var plg = x.GetDependencyResolver().TryResolve<IImageCrawlerService>(x.Id);

                    var tsk = plg?.CrawlImages(curItem);
                    if (tsk != null)
                    {
                        taskList.Add(tsk);
                    }
                }
            }
            catch (Exception ex)
            {
                logger.ErrorFormat($"{supplier.Name}) Fehler beim Ausführen eines Image Crawler Jobs", ex);
            }

            return Task.WhenAll(taskList);
        }

        /// <summary>
        /// Same pattern for IPreImportPriceCalculationService, run per item. The calculation
        /// service is resolved again by supplier Id tag for every item.
        /// </summary>
        private Task PluginPriceCalculationServices(SupplierModel supplier, ISalesProductItem item)
        {
            var curItem = item.Product;
            IList<Task> taskList = new List<Task>();
            try
            {
                var calculationService = this.GetDependencyResolver().Resolve<ITaggedServiceResolver>().Resolve<ICalculationService>(supplier.Id);
                foreach (var x in supplier.Plugins.OrderBy(x => x.Sort))
                {
                    var plg = x.GetDependencyResolver().TryResolve<IPreImportPriceCalculationService>(x.Id);

                    var tsk = plg?.Process(curItem, this.Tenant, calculationService);
                    if (tsk != null)
                    {
                        taskList.Add(tsk);
                    }
                }
            }
            catch (Exception ex)
            {
                logger.ErrorFormat($"{supplier.Name}) Fehler beim Ausführen eines Image Crawler Jobs", ex);
            }

            return Task.WhenAll(taskList);
        }
        /// <summary>
        /// Starts the data, image and price plugin tasks for one item side by side. It bundles them
        /// with the item's own PostProcessingTask into one task on a new SalesProductItem, so later
        /// steps see a single task. Nothing here waits; WaitIfNeeded decides that.
        /// </summary>
        private ISalesProductItem ExecutePluginServices(SupplierModel supplier, ISalesProductItem item)
        {
            var dataTask = this.PluginDataServices(supplier, item);
            var imageTask = this.PluginImageCrawlerServices(supplier, item);
            var priceTask = this.PluginPriceCalculationServices(supplier, item);
            var combinedTask = Task.WhenAll(item.PostProcessingTask,dataTask, imageTask,priceTask);
            return new SalesProductItem(item.Product, item.BaseObject, combinedTask);
        }

        /// <summary>
        /// Returns the item with a flag that is true when the item must be dropped. A finished
        /// task, faulted or not, passes with false. For an unfinished task,
        /// PluginResultNeededForFilter makes the call wait; otherwise the task is collected for the
        /// final WaitAll. An item is dropped only when CancleProductProcessingOnError is set.
        /// </summary>
        private static Tuple<ISalesProductItem, bool> WaitIfNeeded(ISalesProductItem tuple, SupplierModel supplier, IList<Task> allSubJobs)
        {
            var postProcessTask = tuple.PostProcessingTask;

            if (!postProcessTask.IsCompleted)
            {
                if (supplier.PluginResultNeededForFilter)
                {
                    try
                    {
                        // The single-argument TimeSpan constructor takes ticks of 100 nanoseconds,
                        // so MaxWaitTimeForPlugins is read in ticks and 10,000,000 means one
                        // second. A timeout without CancleProductProcessingOnError keeps the item
                        // while its task is still running.
                        if (!postProcessTask.Wait(new TimeSpan(supplier.MaxWaitTimeForPlugins)))
                        {
                            logger.WarnFormat(
                                $"{supplier.Name}) Warte Timeout von '{supplier.MaxWaitTimeForPlugins}' abgelaufen bei Plugin ausführung.");
                            if (supplier.CancleProductProcessingOnError)
                            {
                                return new Tuple<ISalesProductItem, bool>(tuple, true);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Wait rethrows a plugin fault as AggregateException. It is logged, and
                        // the item is dropped only when CancleProductProcessingOnError is set.
                        logger.ErrorFormat($"{supplier.Name}) Fehler bei der Ausführung eines Plugins", ex);
                        if (supplier.CancleProductProcessingOnError)
                        {
                            return new Tuple<ISalesProductItem, bool>(tuple, true);
                        }
                    }
                }
                else
                {
                    // Locked because WaitIfNeeded is called from PLINQ worker threads that share
                    // one list.
                    lock (allSubJobs)
                    {
                        allSubJobs.Add(postProcessTask);
                    }
                }
            }

            return new Tuple<ISalesProductItem, bool>(tuple, false);
        }

        /// <summary>
        /// Returns true when the article should be dropped, ignoring filters whose CategoryKey is
        /// not found in the tree. For filters without DescriptionContains: under ExcludeSelected
        /// the result starts false and turns true once the article lies in a selected path; under
        /// ExcludeOthers it starts true and turns false once it does. For example, with selected
        /// paths A and B under ExcludeOthers, an article only in C is dropped and an article in B
        /// is kept. With ExcludeOthers and no resolvable filter, every article is dropped.
        /// </summary>
        private static bool FilterByCategories(
            SalesProduct article,
            SupplierModel supplier,
            IEnumerable<CategoryFilterModel> categoryFilters,
            KategoryItem tree,
            ICollection<CategoryFilterModel> errorCategoryFilters)
        {
            var ret = supplier.DefaultCategoryPolicy == DefaultCategoryPolicy.ExcludeOthers;

            foreach (var filter in categoryFilters)
            {
                var path = tree.FindPath(filter.CategoryKey);
                if (string.IsNullOrEmpty(path))
                {
                    continue;
                }

                if (string.IsNullOrWhiteSpace(filter.DescriptionContains))
                {
                    if (supplier.DefaultCategoryPolicy
                        == DefaultCategoryPolicy.ExcludeSelected)
                    {
                        var cur = article.Categories.Contains(path);

                        ret = ret || cur;
                        if (cur)
                        {
                            errorCategoryFilters.Add(filter);
                        }
                    }
                    else if (supplier.DefaultCategoryPolicy
                             == DefaultCategoryPolicy.ExcludeOthers)
                    {
                        var cur = !article.Categories.Contains(path);

                        ret = ret && cur;
                        if (cur)
                        {
                            errorCategoryFilters.Add(filter);
                        }
                    }
                }
                else
                {
                    // With DescriptionContains set, ExcludeSelected drops an article only when it
                    // lies in the path and its description, empty when missing, contains the text.
                    // The comparison is ordinal and case-sensitive.
                    if (supplier.DefaultCategoryPolicy
                        == DefaultCategoryPolicy.ExcludeSelected)
                    {
                        var cur =
                            article.Categories.Contains(path) && article.Description
                                                                        .Else(string.Empty)
                                                                        .Contains(filter.DescriptionContains);

                        ret = ret || cur;
                        if (cur)
                        {
                            errorCategoryFilters.Add(filter);
                        }
                    }
                    else if (supplier.DefaultCategoryPolicy
                             == DefaultCategoryPolicy.ExcludeOthers)
                    {
                        var cur = !article.Categories.Contains(path) && article.Description
                                                                               .Else(string.Empty)
                                                                               .Contains(filter.DescriptionContains);

                        ret = ret && cur;
                        if (cur)
                        {
                            errorCategoryFilters.Add(filter);
                        }
                    }
                }
            }

            if (ret)
            {
                return true;
            }

            // When the article is kept, the collected filters are cleared, so errorCategoryFilters
            // holds entries only for a dropped article.
            errorCategoryFilters.Clear();
            return false;
        }

        /// <summary>
        /// Returns true with the first filter that matches the item, plus the field value as text,
        /// or &lt;EMPTY&gt;, for the log; returns false with null when none match. Filters are
        /// checked in order, and a match ends the loop. An unknown FieldType throws, while an
        /// Expression that a field does not list leaves the filter unmatched.
        /// </summary>
        private static bool FilterByProducts(
            SalesProduct item,
            IEnumerable<ProductFilterModel> productFilters,
            out ProductFilterLog catchedFilter)
        {
            foreach (var filter in productFilters)
            {
                var r = false;

                // Both parses run for every filter, whatever its field, and a failed parse leaves
                // 0. int.TryParse uses the current culture. The decimal parse uses invariant
                // culture with NumberStyles.Any, where the comma is a group separator, so 1,234.50
                // reads as 1234.50 and 12,50 as 1250.
                int.TryParse(filter.Value, out var intVal);
                decimal.TryParse(
                    filter.Value,
                    NumberStyles.Any,
                    CultureInfo.InvariantCulture,
                    out var decVal);

                string value;
                switch (filter.FieldType)
                {
                    // EAN comparisons compare text in ordinal order, not numbers. For example,
                    // 4006381333931 is less than 5 because its first character 4 sorts before 5.
                    case FieldType.Ean:
                        value = item.ProductIdentifier.Ean.Select(x => x.ToString(CultureInfo.InvariantCulture))
                                    .Else("<EMPTY>");
                        switch (filter.Expression)
                        {
                            case ExpressionType.NotEmpty:
                                r = r || !string.IsNullOrWhiteSpace(item.ProductIdentifier.Ean.ElseDefault());
                                break;

                            case ExpressionType.Empty:
                                r = r || string.IsNullOrWhiteSpace(item.ProductIdentifier.Ean.ElseDefault());
                                break;

                            case ExpressionType.NotContains:
                                r = r || !item.ProductIdentifier.Ean.ElseDefault().Contains(filter.Value);
                                break;

                            case ExpressionType.Contains:
                                r = r || item.ProductIdentifier.Ean.ElseDefault().Contains(filter.Value);
                                break;

                            case ExpressionType.NotEquals:
                                r = r || !item.ProductIdentifier.Ean.ElseDefault().Equals(filter.Value);
                                break;

                            case ExpressionType.Equals:
                                r = r || item.ProductIdentifier.Ean.ElseDefault().Equals(filter.Value);
                                break;

                            case ExpressionType.GreaterThan:
                                r = r || string.Compare(
                                          item.ProductIdentifier.Ean.ElseDefault(),
                                          filter.Value,
                                          StringComparison.Ordinal) > 0;
                                break;

                            case ExpressionType.LessThan:
                                r = r || string.Compare(
                                          item.ProductIdentifier.Ean.ElseDefault(),
                                          filter.Value,
                                          StringComparison.Ordinal) < 0;
                                break;

                            case ExpressionType.GreaterThanOrEqual:
                                r = r || string.Compare(
                                          item.ProductIdentifier.Ean.ElseDefault(),
                                          filter.Value,
                                          StringComparison.Ordinal) >= 0;
                                break;

                            case ExpressionType.LessThanOrEqual:
                                r = r || string.Compare(
                                          item.ProductIdentifier.Ean.ElseDefault(),
                                          filter.Value,
                                          StringComparison.Ordinal) <= 0;
                                break;
                        }

                        break;

                    case FieldType.RecommendedRetailPrice:
                        // The value text is built with invariant culture, so the log shows a dot
                        // as the decimal separator.
                        value = item.RecommdedRetailPrice
                                    .Select(x => x.Value.ToString(CultureInfo.InvariantCulture))
                                    .Else("<EMPTY>");
                        switch (filter.Expression)
                        {
                            case ExpressionType.NotEmpty:
                                r = r || item.RecommdedRetailPrice.HasValue;
                                break;

                            case ExpressionType.Empty:
                                r = r || !item.RecommdedRetailPrice.HasValue;
                                break;

                            case ExpressionType.NotEquals:
                                r = r || item.RecommdedRetailPrice.ElseDefault().Value.Equals(decVal);
                                break;

                            case ExpressionType.Equals:
                                r = r || !(item.RecommdedRetailPrice.ElseDefault().Value.Equals(decVal));
                                break;

                            case ExpressionType.GreaterThan:
                                r = r || item.RecommdedRetailPrice.ElseDefault().Value > decVal;
                                break;

                            case ExpressionType.LessThan:
                                r = r || item.RecommdedRetailPrice.ElseDefault().Value < decVal;
                                break;

                            case ExpressionType.GreaterThanOrEqual:
                                r = r || item.RecommdedRetailPrice.ElseDefault().Value >= decVal;
                                break;

                            case ExpressionType.LessThanOrEqual:
                                r = r || item.RecommdedRetailPrice.ElseDefault().Value <= decVal;
                                break;
                        }

                        break;

                    case FieldType.PurchaseNetPrice:
                        value = item.PurchasePrice.Select(x => x.ToString()).Else("<EMPTY>");

                        switch (filter.Expression)
                        {
                            case ExpressionType.NotEmpty:
                                r = r || item.PurchasePrice.HasValue;
                                break;

                            case ExpressionType.Empty:
                                r = r || !item.PurchasePrice.HasValue;
                                break;

                            case ExpressionType.NotEquals:
                                r = r || item.PurchasePrice.ElseDefault().Equals((PriceEntry)decVal);
                                break;

                            case ExpressionType.Equals:
                                r = r || !(item.PurchasePrice.ElseDefault().Equals((PriceEntry)decVal));
                                break;

                            case ExpressionType.GreaterThan:
                                r = r || (decimal)item.PurchasePrice.ElseDefault() <= decVal;
                                break;

                            case ExpressionType.LessThan:
                                r = r || (decimal)item.PurchasePrice.ElseDefault() >= decVal;
                                break;

                            case ExpressionType.GreaterThanOrEqual:
                                r = r || (decimal)item.PurchasePrice.ElseDefault() < decVal;
                                break;

                            case ExpressionType.LessThanOrEqual:
                                r = r || (decimal)item.PurchasePrice.ElseDefault() >= decVal;
                                break;
                        }

                        break;

                    // A missing description becomes the empty string in the Contains, Equals and
                    // ordering checks. All of them are ordinal and case-sensitive.
                    case FieldType.Description:
                        value = item.Description.Select(x => x.ToString(CultureInfo.InvariantCulture))
                                    .Else("<EMPTY>");

                        switch (filter.Expression)
                        {
                            case ExpressionType.NotEmpty:
                                r = r || !string.IsNullOrWhiteSpace(item.Description.ElseDefault());
                                break;

                            case ExpressionType.Empty:
                                r = r || string.IsNullOrWhiteSpace(item.Description.ElseDefault());
                                break;

                            case ExpressionType.NotContains:
                                r = r || !item.Description.Else(string.Empty).Contains(filter.Value);
                                break;

                            case ExpressionType.Contains:
                                r = r || item.Description.Else(string.Empty).Contains(filter.Value);
                                break;

                            case ExpressionType.NotEquals:
                                r = r || !item.Description.Else(string.Empty).Equals(filter.Value);
                                break;

                            case ExpressionType.Equals:
                                r = r || item.Description.Else(string.Empty).Equals(filter.Value);
                                break;

                            case ExpressionType.GreaterThan:
                                r = r || string.Compare(
                                          item.Description.Else(string.Empty),
                                          filter.Value,
                                          StringComparison.Ordinal) > 0;
                                break;

                            case ExpressionType.LessThan:
                                r = r || string.Compare(
                                          item.Description.Else(string.Empty),
                                          filter.Value,
                                          StringComparison.Ordinal) < 0;
                                break;

                            case ExpressionType.GreaterThanOrEqual:
                                r = r || string.Compare(
                                          item.Description.Else(string.Empty),
                                          filter.Value,
                                          StringComparison.Ordinal) >= 0;
                                break;

                            case ExpressionType.LessThanOrEqual:
                                r = r || string.Compare(
                                          item.Description.Else(string.Empty),
                                          filter.Value,
                                          StringComparison.Ordinal) <= 0;
                                break;
                        }

                        break;

                    // The image count is compared against the int parse of the filter value. A
                    // non-numeric value counts as 0, so Equals then catches items without images.
                    case FieldType.ImageCount:
                        value = item.Images.Count.ToString(CultureInfo.InvariantCulture);

                        switch (filter.Expression)
                        {
                            case ExpressionType.NotEmpty:
                                r = r || item.Images.Any();
                                break;

                            case ExpressionType.Empty:
                                r = r || !item.Images.Any();
                                break;

                            case ExpressionType.NotEquals:
                                r = r || !(item.Images.Count.Equals(intVal));
                                break;

                            case ExpressionType.Equals:
                                r = r || item.Images.Count.Equals(intVal);
                                break;

                            case ExpressionType.GreaterThan:
                                r = r || item.Images.Count > intVal;
                                break;

                            case ExpressionType.LessThan:
                                r = r || item.Images.Count < intVal;
                                break;

                            case ExpressionType.GreaterThanOrEqual:
                                r = r || item.Images.Count >= intVal;
                                break;

                            case ExpressionType.LessThanOrEqual:
                                r = r || item.Images.Count <= intVal;
                                break;
                        }

                        break;

                    default:
                        throw new ArgumentOutOfRangeException();
                }

                if (r)
                {
                    catchedFilter = new ProductFilterLog(filter, value);
                    return true;
                }
            }

            catchedFilter = null;
            return false;
        }

        /// <summary>
        /// Builds the path from the root down by recursing to the parent first and appending this
        /// category's name last; a category named Tools under Hardware gives Hardware, Tools.
        /// </summary>
        private string[] BuildCategoryPath(IKategorie cat)
        {
            IList<string> path = new List<string>();

            if (cat.ParentKategorie != null)
            {
                foreach (var item in this.BuildCategoryPath(cat.ParentKategorie))
                {
                    path.Add(item);
                }
            }

            path.Add(cat.Name);

            return path.ToArray();
        }
    }
}
