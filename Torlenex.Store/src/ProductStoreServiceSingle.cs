/*
 * Writes incoming sales products into the Wawi database for one tenant, in two phases: preparation
 * and a queued job per product. ProcessArticlesInternal fills the tenant's product state,
 * commodity group, sales unit, manufacturer and shipping class caches and the tax and base
 * category defaults in parallel. At the same time it enqueues one ProcessProduct job per variation
 * child, standalone product and father product, in that order, and calls StartProcessing only
 * after all of that has finished. ProcessProduct creates or updates the article and then, stage by
 * stage, recalculates father prices, writes categories, texts, shop visibility, suppliers, images,
 * characteristics and attributes, links variation children, stores bills of material and raises
 * workflows. Most helpers open their own short-lived IProductService for Tenant, and
 * _baseKategoryId, set during preparation, is copied into each job.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using Catel;
using Catel.IoC;
using Catel.Services;
using Catel.Threading;
using Common.Logging;
using Torlenex.Core;
using Torlenex.Core.Database;
using Torlenex.Core.Expressions;
using Torlenex.Core.Model;
using Torlenex.Core.Saver;
using Torlenex.Core.Services;
using Torlenex.Core.Services.Model;
using Torlenex.Core.Store;
using Torlenex.Core.Store.Extensions;
using Torlenex.Core.Store.Model;
using Torlenex.Core.Store.Protocol;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Caching;
using Torlenex.JTLWawi.Exceptions;
using Torlenex.JTLWawi.Extensions;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.JTLWawi.Modell.V100000.Warehouse;
using Torlenex.JTLWawi.Services;
using Torlenex.Utils;
using Torlenex.Utils.Service;
using Torlenex.Utils.Value;
using Torlenex.Utils.Versioning;
using Torlenex.WawiConnection.Services.WawiEnums;

namespace Torlenex.Store
{
    internal partial class ProductStoreServiceSingle : BaseProductStoreService, IVariationConfiguration
    {
        /// <summary>
        /// Tells ProcessProduct which of the three enqueue passes produced a job; in the shown code
        /// it only selects the debug log line written at the start of the job.
        /// </summary>
        private enum ProcessStep
        {
            ChildProduct,
            StandaloneProduct,
            FatherProduct,
        }

        /// <summary>
        /// Pairs a product identifier with the local time (DateTime.Now) at which the hit was
        /// created; it is the value type stored in _processedProducts.
        /// </summary>
        private struct ProductHit
        {
            public ProductHit(IProductIdentifier identifier)
            {
                Identifier = identifier;
                DateTime = DateTime.Now;
            }

            public DateTime DateTime { get; }

            public IProductIdentifier Identifier { get; }
        }

        private static readonly ILog logger = LogManager.GetLogger(typeof(ProductStoreServiceSingle));

        /// <summary>
        /// Keyed by the Wawi product id and concurrent because jobs run in parallel. When
        /// ProcessProduct fails after the product id is known, that id's entry is removed here
        /// before the exception is rethrown.
        /// </summary>
        private readonly ConcurrentDictionary<int, ProductHit> _processedProducts = new ConcurrentDictionary<int, ProductHit>();

        private readonly IJtlWawiDatabaseService _jtlWawiDatabaseService;
        private readonly IProductFinderService _productFinderService;
        /// <summary>
        /// Serializes GenerateArticleNumber within this instance, so parallel jobs fetch numbers
        /// from a number circle one after another.
        /// </summary>
        private readonly Object _articleNumberLock = new Object();
        /// <summary>
        /// Shared by PrepareProcessing and WriteCategoryMapping, so category paths are ensured in
        /// the database by only one thread at a time.
        /// </summary>
        private readonly Object _categoryLock = new Object();
        private readonly IEntityAdditionalFieldService _entityAdditionalFieldService;
        private readonly ITaggedServiceResolver _taggedServiceResolver;

        /// <summary>
        /// Wawi id of the base category path, set by PrepareProcessing and copied into every
        /// ProductType; it stays unchanged (0 on a new instance) when no BaseCategorie is
        /// configured.
        /// </summary>
        private int _baseKategoryId;
        /// <summary>
        /// Counts workflow failures in a row: each successful call resets it to 0, and once it
        /// reaches 10 ExecuteWorkflows is switched off for the rest of the run.
        /// </summary>
        private int _countWorkflowExecuteErrors;
        /// <summary>
        /// Default tax rate and tax class id, filled by PrepareProcessing either from the Wawi
        /// defaults or from the configured DefaultTaxClass.
        /// </summary>
        private decimal _defaultTax;
        private int _defaultTaxClass;
        /// <summary>
        /// Created lazily by the first UploadPictureV1 call from PictureMinSize and
        /// AutoResizePictures, then reused for every later image of this instance.
        /// </summary>
        private ImageUpdateConfig _imageUpdateConfig;
        private int _defaultLanguageId;
        /// <summary>
        /// Resolved once in the constructor; WriteSpecialPrices uses its DefaultCurrency to convert
        /// each price before it is stored.
        /// </summary>
        private IPriceGeneratorService _priceHelper;
        private static readonly Catel.Threading.SynchronizationContext _createSupplierSyncContext = new Catel.Threading.SynchronizationContext();
        private readonly Catel.Threading.SynchronizationContext _defaultLanguageSynchronizationContext = new Catel.Threading.SynchronizationContext();

        /// <summary>
        /// Initializes a new instance of the <see cref="ProductStoreServiceSingle"/> class.
        /// </summary>
        /// <exception cref="System.ArgumentNullException">
        /// jtlWawiDatabaseService
        /// or
        /// taggedServiceResolver
        /// </exception>
        public ProductStoreServiceSingle(IThreadPoolService threadPoolService,
            IProgressTrackingService progressTrackingService,
            IJtlWawiDatabaseService jtlWawiDatabaseService,
            ITaggedServiceResolver taggedServiceResolver,
            IProductFinderService productFinderService,
            IEntityAdditionalFieldService entityAdditionalFieldService)
            : base(threadPoolService, progressTrackingService)
        {
            if (jtlWawiDatabaseService == null)
                throw new ArgumentNullException(nameof(jtlWawiDatabaseService));

            if (taggedServiceResolver == null)
                throw new ArgumentNullException(nameof(taggedServiceResolver));

            _jtlWawiDatabaseService = jtlWawiDatabaseService;
            _taggedServiceResolver = taggedServiceResolver;
            _productFinderService = productFinderService;
            _entityAdditionalFieldService = entityAdditionalFieldService;
            
            // Registers FindManufactor as the finder service's manufacturer lookup, so matching by
            // manufacturer asks the tenant cache first and the database only on a cache miss.
            _productFinderService.SetManufactorFetch(FindManufactor);

            _priceHelper = this.GetDependencyResolver().Resolve<IPriceGeneratorService>();

            // Defaults set here: matching compares against the system language, and category paths
            // are created through the system-language variants of the Ensure methods.
            CompareDefaultAndSystemLanguageModeForMatching = CompareLanguageModes.SystemLanguage;
            UseSystemLanguage = true;
        }

        /// <summary>
        /// Each cache property resolves its service for the current Tenant through the tagged
        /// resolver on every access instead of keeping a reference.
        /// </summary>
        private IManufactorCache ManufactorCache => _taggedServiceResolver.Resolve<IManufactorCache>(Tenant);

        private ISalesUnitCache SalesUnitCache => _taggedServiceResolver.Resolve<ISalesUnitCache>(Tenant);

        private IShippingClassCache ShippingClassCache
            => _taggedServiceResolver.Resolve<IShippingClassCache>(Tenant);

        private ICommodityGroupCache CommodityGroupCache
            => _taggedServiceResolver.Resolve<ICommodityGroupCache>(Tenant);

        private IProductFeatureService ProductFeatureService => _taggedServiceResolver.Resolve<IProductFeatureService>(Tenant);

        private IProductStateCache ProductStates
            => _taggedServiceResolver.Resolve<IProductStateCache>(Tenant);

        /// <summary>
        /// Exposes the base class log session through the interface; this object is handed to the
        /// ProductFeatureService calls in ProcessProduct and CreateChildReference.
        /// </summary>
        IStorageLogSession IVariationConfiguration.LogSession => base.LogSession;

        /// <summary>
        /// Looks up the Wawi article for a sales product by delegating to the finder service with
        /// the configured IdentifierFields.
        /// </summary>
        public bool TryFindProduct(SalesProduct product, IProductService productService, out IArtikel artikel)
        {
            return _productFinderService.TryFindProduct(product.ProductIdentifier, productService, IdentifierFields, out artikel);
        }

        /// <summary>
        /// The tag combines the bill-of-material type and Tenant, so each type is resolved to its
        /// own service per tenant.
        /// </summary>
        private IBillOfMaterialService GetBillOfMaterialStoreService(BillOfMaterialType type)
        {
            return _taggedServiceResolver.Resolve<IBillOfMaterialService>(new BomTag(type, Tenant), type);
        }

        /// <summary>
        /// Returns a task that completes when StartProcessing's task completes. Preparation and
        /// enqueueing run first, and StartProcessing is called only once every preparation task and
        /// all three enqueue passes have ended without a fault.
        /// </summary>
        protected override Task ProcessArticlesInternal(IEnumerable<SalesProduct> articles,
            ISeoConfiguration configuration, CancellationToken cancellationToken)
        {
            var manufc = ManufactorCache;
            var salesUnitCache = SalesUnitCache;
            var shippingService = ShippingClassCache;
            var commodityCache = CommodityGroupCache;
            var productFeatureService = ProductFeatureService;
            // The feature service receives the Mapper before any job is enqueued, since the jobs
            // call it for feature remapping and child linking.
            productFeatureService.SetMapper(Mapper);
            var cacheStateService = ProductStates;
            var bmService = GetBillOfMaterialStoreService(BillOfMaterialType.Default);

            // The Wawi schema version is read once through a short-lived connection and passed to
            // every job, where it selects between the pre-1.0.0 and the newer write paths.
            var wawiVersion = default(XSemVersion);

            using (var db = _jtlWawiDatabaseService.GetElementByTenant<IProductService>(Tenant))
            {
                wawiVersion = db.Version;
            }

            // Variation children are gathered from every product's ProductFeatureCombinations and
            // enqueued as ChildProduct jobs; PLINQ ForAll enqueues in parallel, so the order
            // inside one pass is not fixed.
            var variationTask = new Action(() =>
            {


                articles.AsParallel().Where(x => x.ProductFeatureCombinations.Any()).SelectMany(x => x.ProductFeatureCombinations).Select(x => x.Product).ForAll(x =>
                {

                    ProcessArticle(x, wawiVersion, ProcessStep.ChildProduct);
                });
            });

            // Products without combinations are enqueued as standalone jobs; products with
            // combinations are the fathers and form the last pass.
            var prepareStandalone = new Action(() =>
            {
                articles.AsParallel().Where(x => !x.ProductFeatureCombinations.Any()).ForAll(x =>
                {
                    ProcessArticle(x, wawiVersion, ProcessStep.StandaloneProduct);
                });
            });

            var prepareFathers = new Action(() =>
            {
                articles.AsParallel().Where(x => x.ProductFeatureCombinations.Any()).ForAll(x =>
                {
                    ProcessArticle(x, wawiVersion, ProcessStep.FatherProduct);
                });
            });

            // All preparation tasks run concurrently with the enqueue chain. The chain uses
            // ContinueWith, so the standalone and father passes start after the previous pass has
            // ended, even if it faulted; a cancelled token cancels the pending continuations
            // instead. GetResult on the combined task rethrows the first failure, and Unwrap makes
            // the returned task follow StartProcessing's task.
            return Task.WhenAll(new List<Task>
            {
                Task.Run(() =>
                {
                    PrepareProductStateCache();
                }, cancellationToken),
                Task.Run(() =>
                {
                    PrepareProcessing();
                }, cancellationToken),
                    Task.Run(() =>
                    {
                        // Each Prepare call receives the values present on the products;
                        // AsSequential turns the PLINQ query back into an ordinary sequence before
                        // it reaches the cache.
                        PrepareCommodityGroups(articles.AsParallel().Where(x => x.CommodityGroup.HasValue).Select(x => x.CommodityGroup.ForceGetValue()).AsSequential());
                    }, cancellationToken),
                    Task.Run(() =>
                    {
                        PrepareSalesUnits(articles.AsParallel().Where(x => x.SalesUnit.HasValue).Select(x => x.SalesUnit.ForceGetValue()).AsSequential());
                    }, cancellationToken),
                    Task.Run(() =>
                    {
                        PrepareManufactors(articles.AsParallel().Where(x=>x.ProductIdentifier.Manufactor.HasValue).Select(x=>x.ProductIdentifier.Manufactor.ForceGetValue()).AsSequential());
                    }, cancellationToken),
                    Task.Run(() =>
                    {
                        // Only products that carry a shipping class name but no ShipmentClassId
                        // contribute names to the shipping class cache.
                        PrepareShippingClasses(articles.AsParallel().Where(x=>x.ShipmentClass.HasValue && !x.ShipmentClassId.HasValue).Select(x=>x.ShipmentClass.ForceGetValue()).AsSequential());
                    }, cancellationToken),
                    Task.Run(() =>
                    {
                        PrepareAttributes(articles.AsParallel().Where(x => x.Attributs.Any()).SelectMany(x => x.Attributs).AsSequential());
                    }, cancellationToken),
                    Task.Run(() =>
                    {
                        PrepareActivatedLanguages();
                    }, cancellationToken),
                    Task.Run(variationTask, cancellationToken).ContinueWith((x, y) => prepareStandalone(), null, cancellationToken).ContinueWith((x, y) => prepareFathers(), null, cancellationToken)

            }).ContinueWith(x => { x.GetAwaiter().GetResult(); return StartProcessing(cancellationToken); }, cancellationToken).Unwrap();
        }

        /// <summary>
        /// Initializes the tenant's product state cache; runs as one of the parallel preparation
        /// tasks.
        /// </summary>
        private void PrepareProductStateCache()
        {
            ProductStates.InitializeCache();
        }

        private void PrepareAttributes(IEnumerable<KeyValuePair<string, IAttribute>> selectMany)
        {

        }

        /// <summary>
        /// Replaces the volume purchase prices of one supplier product with the purchase-price
        /// tiers of the sales product. An empty tier list, a single tier that has a count, or a
        /// first tier starting at 0 leave the stored prices untouched.
        /// </summary>
        private async Task ProcessVolumePurchasePrices(BaseProduct supplierProduct, ILieferArtikel dbSupplierProduct,
            decimal taxRate, IProductService productService)
        {
            // Volume purchase prices need ISupplierProductServiceAsync; without it the method
            // returns without writing anything.
            if (!productService.SupportsFeature<ISupplierProductServiceAsync>()) return;
            var supplierProductV100004 = productService.GetFeatureSet<ISupplierProductServiceAsync>();

            var croppedAll = new List<ILieferantArtikelPreis>();

            // Only purchase-price entries are used, ordered by their starting quantity, with
            // entries that have no CountFrom sorted as 0.
            var data = supplierProduct.PriceContainer.Where(pair => pair.Key.Equals(PriceType.PurchasePrice)).OrderBy(x =>
            {
                if (!x.Key.HasCountFrom) return decimal.Zero;

                return x.Key.CountFrom;
            }).ToArray();

            // The && binds tighter than ||. The check reads as "(a single tier that has a count)
            // or (the first tier starts at zero)". When data is empty, the method returns before
            // data.First() is reached.
            if (data.Length == 0 || data.Length == 1 && data.First().Key.HasCountFrom || data.First().Key.CountFrom == decimal.Zero)
                return;

            // Each tier with a value becomes one price row converted to net with taxRate; tiers
            // without a value are dropped. Tiers at 5 and 20 units with net prices 9 and 8 give
            // two rows, (Ab 5, 9) and (Ab 20, 8).
            foreach (var dateSet in data)
            {
                if (dateSet.Value.HasValue)
                {
                    var container = supplierProductV100004.CreateInstance<ILieferantArtikelPreis>();
                    container.Ab = dateSet.Key.CountFrom;
                    container.PreisNetto = dateSet.Value.ForceGetValue().GetValueIn(PricePurity.Net, taxRate);
                    container.LiefArtikelId = dbSupplierProduct.LiefArtikelId;
                    croppedAll.Add(container);
                }
            }

            // The full tier list of the supplier product is replaced in a single call;
            // CancellationToken.None means the replace does not follow the import's cancellation.
            await supplierProductV100004.ReplaceSupplierProductVolumePurchasePricesAsync(
                dbSupplierProduct.LiefArtikelId, CancellationToken.None, croppedAll.ToArray());
        }

        private void PrepareActivatedLanguages()
        {
        }

        /// <summary>
        /// Hands the collected names to the tenant cache, so later lookups by name (Select*
        /// methods, FindManufactor) are answered from it.
        /// </summary>
        private void PrepareManufactors(IEnumerable<string> select)
        {
            ManufactorCache.InitializeCache(select);
        }

        private void PrepareShippingClasses(IEnumerable<string> select)
        {
            ShippingClassCache.InitializeCache(select);
        }

        private void PrepareSalesUnits(IEnumerable<string> select)
        {
            SalesUnitCache.InitializeCache(select);
        }

        /// <summary>
        /// Only enqueues the job; the product itself is processed later by the thread pool service.
        /// A failing enqueue is logged and rethrown wrapped, which faults the enqueue pass it
        /// belongs to.
        /// </summary>
        private void ProcessArticle(SalesProduct item, XSemVersion version, ProcessStep product)
        {
            try
            {
                ThreadPoolService.Enqueue(() => ProcessProduct(item, version, product));
            }
            catch (Exception e)
            {
                logger.Error("Fehler beim Initialisieren der Verarbeitungs Queue", e);
                throw new Exception("Fehler beim Initialisieren der Verarbeitungs Queue", e);
            }
        }

        /// <summary>
        /// Runs as one queued job per product. The stages below run in this order and each reads
        /// the article written by CreateOrUpdateArticle from typo.
        /// </summary>
        private void ProcessProduct(SalesProduct item, XSemVersion version, ProcessStep product)
        {
            // Working state for this one product; CreateOrUpdateArticle receives it first, and
            // later stages read Product, ProductId and NewArticle from it.
            var typo = new ProductType();

            try
            {
                typo.BaseKategorieId = _baseKategoryId;

                switch (product)
                {
                    case ProcessStep.ChildProduct:
                        logger.DebugFormat("Kind Artikel");
                        break;
                    case ProcessStep.StandaloneProduct:
                        logger.DebugFormat("Standard Artikel");
                        break;
                    case ProcessStep.FatherProduct:
                        logger.DebugFormat("Vater Artikel");
                        break;
                    default:
                        logger.DebugFormat("Unbekannter Artikel");
                        break;
                }


                // A false result ends the job before any further stage, including bills of
                // material and workflows.
                if (!CreateOrUpdateArticle(typo, item))
                    return;

                // Bills of material are validated only for products without variation
                // combinations, before the additional data is written; SaveBillOfMaterial later
                // validates again and stores only what passes.
                if (!item.ProductFeatureCombinations.Any())
                {
                    CheckBillOfMaterial(item, typo, version);
                }
                

                // Each stage below has its own try block: an ArticleNotFoundException is logged
                // and the next stage still runs, while any other exception is logged and rethrown,
                // which ends the job and reaches the outer catch.
                if (typo.Product != null)
                {
                    try
                    {
                        // Father prices are recalculated only from the side of a child or
                        // standalone product, never when the job is for a father itself.
                        if (CheckIfRecalculationNeeded(item) && !item.ProductFeatureCombinations.Any())
                        {
                            RecalculateFatherPrice(item, version);
                        }
                    }
                    catch (ArticleNotFoundException e)
                    {
                        logger.ErrorFormat(e.Flatten(), e);
                    }
                    catch (Exception e)
                    {
                        logger.ErrorFormat("#5421123 Unkown Error on FatherPrice Calculation: '{0}'", e,e.Flatten());
                        throw;
                    }

                    try
                    {
                        CreateAdditionalProductData(typo, item, version);
                    }
                    catch (ArticleNotFoundException e)
                    {
                        logger.ErrorFormat(e.Flatten(), e);
                    }
                    catch (Exception e)
                    {
                        logger.ErrorFormat("#3123 Unkown Error on Additional Product Data: '{0}'", e,e.Flatten());
                        throw;
                    }

                    try
                    {
                        ProductFeatureService.ReMapAndValidateProductFeatures(typo.ProductId, item, this);
                    }
                    catch (ArticleNotFoundException e)
                    {
                        logger.ErrorFormat(e.Flatten(), e);
                    }
                    catch (Exception e)
                    {
                        logger.ErrorFormat("#53123 Unkown Error on Create ProductFeatures '{0}'", e,e.Flatten());
                        throw;
                    }

                    try
                    {
                        // A father links its children either through the variation service in one
                        // call or, when that service is not supported, through one
                        // CreateChildReference call per combination.
                        if (item.ProductFeatureCombinations.Any())
                        {
                            if (ProductFeatureService.SupportsVariationService)
                            {
                                ProductFeatureService.MapChildProducts(item, item.ProductFeatureCombinations, this);
                            }
                            else
                            {
                                foreach (var variationCombination in item.ProductFeatureCombinations)
                                {
                                    CreateChildReference(typo, item, variationCombination);
                                }
                            }
                        }
                    }
                    catch (ArticleNotFoundException e)
                    {
                        logger.ErrorFormat(e.Flatten(), e);
                    }
                    catch (Exception e)
                    {
                        logger.ErrorFormat("Unkown Error On Create Product Child References: '{0}'", e,e.Flatten());
                        throw;
                    }
                }

                // Bills of material are stored after the article and its additional data exist,
                // and only for products that are not fathers.
                if (!item.ProductFeatureCombinations.Any())
                {
                    SaveBillOfMaterial(item, typo, version);
                }

                // A workflow is raised only for products with a known Wawi ProductId: Created for
                // New products and Changed for ExistingModified ones, each only when its own flag
                // is set.
                if (ExecuteWorkflows)
                {
                    if (item.ProductIdentifier.ProductId.HasValue)
                    {
                        ArticleWorkflowEvent? ev = null;

                        if (item.State == ProductState.New && ExecuteProductCreatedWorkflow)
                        {
                            ev = ArticleWorkflowEvent.Created;
                        }
                        else if (item.State == ProductState.ExistingModified && ExecuteProductChangedWorkflow)
                        {
                            ev = ArticleWorkflowEvent.Changed;
                        }

                        if (ev != null)
                        {
                            try
                            {
                                // Without a connect service for the tenant, workflows are switched
                                // off for the rest of the run and the null-conditional call below
                                // does nothing.
                                var wawiService = _jtlWawiDatabaseService.GetPossibleConnectService(Tenant);

                                if (wawiService == null)
                                {
                                    ExecuteWorkflows = false;
                                    logger.WarnFormat(
                                        "Workflows können nicht ausgelöst werden, da keine Passender Connector vorhanden ist.");
                                }


                                wawiService?.WorkflowProduct(1,
                                    item.ProductIdentifier.ProductId.ForceGetValue(), ev.Value);


                                // A successful call resets the failure counter, so only 10
                                // failures in a row switch workflows off; a failure is logged as a
                                // warning and the product job itself still succeeds.
                                Interlocked.Exchange(ref _countWorkflowExecuteErrors, 0);
                            }
                            catch (Exception x)
                            {
                                logger.WarnFormat("Problem bei Workflow auslösung, '{0}'", x, x.Message);
                                Interlocked.Increment(ref _countWorkflowExecuteErrors);

                                if (_countWorkflowExecuteErrors >= 10)
                                    ExecuteWorkflows = false;
                            }
                        }
                    }
                }

            }
            catch (Exception)
            {
                // ProductId 0 means the article was never identified, so there is no entry to
                // remove from _processedProducts.
                if (typo.ProductId != 0)
                {
                    _processedProducts.TryRemove(typo.ProductId, out var _);
                }
                throw;
            }
        }

        /// <summary>
        /// Each bill-of-material container is handled by the service for its type and stored only
        /// when ValidateBillOfMaterial returns true; the errors array is overwritten per container.
        /// </summary>
        private void SaveBillOfMaterial(SalesProduct item, ProductType typo, XSemVersion version)
        {
            BillOfMaterialErrors[] errors = default;
            foreach (KeyValuePair<BillOfMaterialType, IBillOfMaterialContainer> pair in item.BillOfMaterialContainers)
            {
                var bmService = GetBillOfMaterialStoreService(pair.Key);

                if (bmService.ValidateBillOfMaterial(item, pair.Value, out errors))
                {
                    bmService.StoreBillOfMaterial(item, pair.Value);
                }
            }
        }

        /// <summary>
        /// Runs the same validation as SaveBillOfMaterial without storing anything; the returned
        /// result and errors are not used here.
        /// </summary>
        private void CheckBillOfMaterial(SalesProduct item, ProductType typo, XSemVersion version)
        {
            BillOfMaterialErrors[] errors = default;
            foreach (KeyValuePair<BillOfMaterialType, IBillOfMaterialContainer> pair in item.BillOfMaterialContainers)
            {
                var bmService = GetBillOfMaterialStoreService(pair.Key);

                bmService.ValidateBillOfMaterial(item, pair.Value, out errors);
            }
        }

        /// <summary>
        /// The product's own mode takes precedence; Inherit defers to the service-wide
        /// FatherPriceRecalculationMode. Any other product mode, or an inherited mode other than
        /// cheapest or most expensive, returns false.
        /// </summary>
        private bool CheckIfRecalculationNeeded(SalesProduct item)
        {
            switch (item.FatherPriceRecalculationMode)
            {
                case FatherPriceRecalculationProductMode.Inherit:
                    if (FatherPriceRecalculationMode == FatherPriceRecalculationMode.CheapestPricesToFather ||
                        FatherPriceRecalculationMode == FatherPriceRecalculationMode.ExpensivesPricesToFather)
                    {
                        return true;
                    }

                    break;
                case FatherPriceRecalculationProductMode.ExpensivesPricesToFather:
                    return true;
                case FatherPriceRecalculationProductMode.CheapestPricesToFather:
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Writes the minimum or maximum of the children's prices onto their father article,
        /// depending on the recalculation mode.
        /// </summary>
        private void RecalculateFatherPrice(SalesProduct item, XSemVersion version)
        {
            try
            {
                // Databases below version 1.0.0 are skipped; a failure while comparing versions is
                // logged and also ends the recalculation without changes.
                if (XSemVersion.TryParse("1.0.0", out var versionCheck))
                {
                    if (version < versionCheck)
                    {
                        return;
                    }
                }
            }
            catch (Exception e)
            {
                logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler beim Versions Vergleich. Message: {0}", e,
                    e.Flatten());
                return;
            }


            logger.TraceFormat("{1}: Start Father Recalculation for {0}", item.ProductIdentifier, version);
            // The connection stays open until the method returns; the braces that follow only form
            // a block.
            using var artService = _jtlWawiDatabaseService.GetElementByTenant<IProductServiceV1>(Tenant);
            {
                if (!TryFindProduct(item, artService, out var article))
                {
                    logger.TraceFormat("Product Not Found, Cancle Father Recalculation");
                    return;
                }

                // A product whose VaterArtikelId is null or 0 has no father, so there is nothing
                // to aggregate.
                if (article.VaterArtikelId.GetValueOrDefault() == 0)
                {
                    logger.TraceFormat("Product has not Father, Cancle Recalculation");
                    return;
                }

                // The loaded navigation property is used when present, otherwise the father is
                // queried by its id.
                var fatherProduct = article.VaterArtikel ??
                                    artService.Products.AsQueryable().SingleOrDefault(x => x.ArtikelId == article.VaterArtikelId);

                if (fatherProduct == null)
                {
                    logger.TraceFormat("Father Product Not Found, Cancle Recalculation");
                    return;
                }

                // Holds either Queryable.Min or Queryable.Max, so the four aggregations below
                // share one code path.
                Func<IQueryable<IArtikel>, Expression<Func<IArtikel, decimal>>, decimal>
                    IQueryableCalculationMethode;

                if (IsCheapestRecalculation(item))
                {
                    IQueryableCalculationMethode = Queryable.Min;
                }
                else if (IsExpensivstRecalculation(item))
                {
                    IQueryableCalculationMethode = Queryable.Max;
                }
                else
                {
                    // Not reached from ProcessProduct, which calls this method only when
                    // CheckIfRecalculationNeeded is true, and its true cases match the two
                    // branches above exactly.
                    throw new NotSupportedException("Execution not Allowed, No Price Transformation needed");
                }

                // All articles pointing at the same father, including the product being processed,
                // feed the aggregate. With child VKNetto values 10, 12 and 15, cheapest mode gives
                // the father 10 and most-expensive mode gives 15.
                var query = artService.Products.AsQueryable().Where(x => x.VaterArtikelId == fatherProduct.ArtikelId);

                var transformTuple = new FatherChildTransferTuple
                {
                    AmazonVk = IQueryableCalculationMethode(query, x => x.AmazonVK),
                    VKNetto = IQueryableCalculationMethode(query, x => x.VKNetto),
                    EbayPreis = IQueryableCalculationMethode(query, x => x.EbayPreis),
                    UVP = IQueryableCalculationMethode(query, x => x.UVP),
                };

                // Each father field is compared with its aggregated value through the Mapper; the
                // father is then saved, and a save failure is logged and rethrown to
                // ProcessProduct.
                Mapper.CheckAndUpdateFieldEx(fatherProduct, x => x.AmazonVK, transformTuple, x => x.AmazonVk);
                Mapper.CheckAndUpdateFieldEx(fatherProduct, x => x.VKNetto, transformTuple, x => x.VKNetto);
                Mapper.CheckAndUpdateFieldEx(fatherProduct, x => x.EbayPreis, transformTuple, x => x.EbayPreis);
                Mapper.CheckAndUpdateFieldEx(fatherProduct, x => x.UVP, transformTuple, x => x.UVP);

                try
                {
                    artService.AddOrUpdateArtikel(fatherProduct);
                }
                catch (Exception ex)
                {
                    logger.ErrorFormat("Fehler beim Speichern des Vater Artikels", ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Carries the four aggregated child prices so the Mapper can copy them onto the matching
        /// father fields.
        /// </summary>
        private class FatherChildTransferTuple
        {
            public May<decimal> AmazonVk { get; set; }

            public May<decimal> VKNetto { get; set; }

            public May<decimal> EbayPreis { get; set; }

            public May<decimal> UVP { get; set; }
        }

        /// <summary>
        /// Same decision table as CheckIfRecalculationNeeded, narrowed to the cheapest case;
        /// IsExpensivstRecalculation below mirrors it for the most expensive case.
        /// </summary>
        private bool IsCheapestRecalculation(SalesProduct item)
        {
            switch (item.FatherPriceRecalculationMode)
            {
                case FatherPriceRecalculationProductMode.Inherit:
                    if (FatherPriceRecalculationMode == FatherPriceRecalculationMode.CheapestPricesToFather)
                    {
                        return true;
                    }

                    break;
                case FatherPriceRecalculationProductMode.CheapestPricesToFather:
                    return true;
                case FatherPriceRecalculationProductMode.ExpensivesPricesToFather:
                    return false;
            }

            return false;
        }

        private bool IsExpensivstRecalculation(SalesProduct item)
        {
            switch (item.FatherPriceRecalculationMode)
            {
                case FatherPriceRecalculationProductMode.Inherit:
                    if (FatherPriceRecalculationMode == FatherPriceRecalculationMode.ExpensivesPricesToFather)
                    {
                        return true;
                    }

                    break;
                case FatherPriceRecalculationProductMode.ExpensivesPricesToFather:
                    return true;
                case FatherPriceRecalculationProductMode.CheapestPricesToFather:
                    return false;
            }

            return false;
        }


        /// <summary>
        /// Holds _articleNumberLock for the whole call, including the connection. A numberCicle
        /// without value falls back to the circle named "Artikel", and a missing company id to its
        /// default.
        /// </summary>
        private string GenerateArticleNumber(May<string> numberCicle, May<int> companyIdForTaxClassFinding)
        {
            lock (_articleNumberLock)
            {
                using var db = _jtlWawiDatabaseService.GetElementByTenant<IProductService>(Tenant);
                {
                    return db.GetNumber(numberCicle.Else("Artikel"), companyIdForTaxClassFinding.ElseDefault());
                }
            }
        }

        /// <summary>
        /// Links one variation child to its father. The combination is mapped first to get its
        /// reference id, then both articles are looked up; if either is not found, an error is
        /// logged and nothing is saved.
        /// </summary>
        private void CreateChildReference(ProductType typo, SalesProduct product,
            ProductFeatureCombinationEntry variationCombination)
        {
            int referenceId;

            referenceId = ProductFeatureService.MapProductFeatureCombinationEntries(typo.ProductId, product, variationCombination, this);

            var variationProduct = variationCombination.Product;

            using var dbService = _jtlWawiDatabaseService.GetElementByTenant<IProductService>(Tenant);

            if (!TryFindProduct(product, dbService, out IArtikel dbFatherProduct))
            {
                logger.ErrorFormat("Verknüpfen von Vater zu Kind Artikel nicht möglich, Vater wurde nicht gefunden.");
                return;
            }

            if (!TryFindProduct(variationProduct, dbService, out var dbChildProduct))
            {
                logger.ErrorFormat("Verknüpfen von Vater zu Kind Artikel nicht möglich, Kind wurde nicht gefunden.");
                return;
            }

            // The child points to its father and its combination, and the father is flagged as a
            // father; the father is saved before the child.
            dbChildProduct.VaterArtikelId = dbFatherProduct.ArtikelId;
            dbChildProduct.EigenschaftKombiId = referenceId;

            dbFatherProduct.IstVater = true;

            try
            {
                dbService.AddOrUpdateArtikel(dbFatherProduct);
            }
            catch (Exception e)
            {
                logger.ErrorFormat("Fehler beim Speichern des Vaterartikels {0}", e, e.Message);
                throw;
            }

            try
            {
                dbService.AddOrUpdateArtikel(dbChildProduct);
                // After the child is saved its category assignments are removed, leaving the child
                // without categories of its own.
                dbService.RemoveArticleKategorien(dbChildProduct);
            }
            catch (Exception e)
            {
                logger.ErrorFormat("Fehler beim Speichern des Kind Artikels (Verknüpfung) {0}", e, e.Message);
                throw;
            }
        }

        /// <summary>
        /// Runs once per import as a preparation task and sets the tax defaults and _baseKategoryId
        /// that the jobs use.
        /// </summary>
        private void PrepareProcessing()
        {
            using (var artService = _jtlWawiDatabaseService.GetElementByTenant<IProductService>(Tenant))
            {
                // Without a configured DefaultTaxClass the Wawi default class and rate are used;
                // otherwise the class id comes from the configuration and the rate is looked up by
                // its name.
                if (DefaultTaxClass == null)
                {
                    _defaultTaxClass = artService.GetSteuerklasseId();
                    _defaultTax = artService.GetDefaultSteuersatzValue();
                }
                else
                {
                    _defaultTaxClass = DefaultTaxClass.SteuerklasseId;
                    _defaultTax = artService.GetDefaultSteuersatzValue(DefaultTaxClass.Name);
                }

                // A category tree that is set but not initialized is rejected; the exception
                // faults the preparation phase, so StartProcessing is not called.
                if (Categories != null && !((IKategorieItem) Categories).IsInit)
                {
                    throw new NotSupportedException("Bitte erst die Kategorien Initialisieren");
                }

                // Without BaseCategorie, _baseKategoryId stays unchanged and no base path is
                // created.
                if (BaseCategorie == null)
                    return;

                // The lock covers the whole if/else below. The path is ensured from the root
                // (parent 0), through the system-language variant when UseSystemLanguage is set;
                // the out value is discarded.
                lock (_categoryLock)

                    if (UseSystemLanguage)
                    {
                        _baseKategoryId = artService.EnsureKategoriePathSystem(BaseCategorie.ToArray(), 0,
                            out var _);
                    }
                    else
                    {
                        _baseKategoryId =
                            artService.EnsureKategoriePath(BaseCategorie.ToArray(), 0, out var _);
                    }
            }
        }

        private void PrepareCommodityGroups(IEnumerable<string> commodityGroups)
        {
            CommodityGroupCache.InitializeCache(commodityGroups);
        }

        /// <summary>
        /// Writes everything beyond the article row itself, choosing pre-1.0.0 or V1 methods by the
        /// database version.
        /// </summary>
        private void CreateAdditionalProductData(ProductType typo, SalesProduct item, XSemVersion version)
        {
            // A null supplier list becomes an empty array, so the later steps can enumerate it
            // without null checks.
            var supplierArticleNumbers = item.SupplierProducts?.ToArray() ?? Enumerable.Empty<MinimalSupplierProduct>().ToArray();

            // Category mapping runs for products that have no separate father and no combination
            // id, and for every product once the version is above 1.3.0.
            if ((typo.FatherProduct == null || typo.Product == typo.FatherProduct) && typo.Product.EigenschaftKombiId.GetValueOrDefault() == 0 || version > "1.3.0")
            {
                WriteCategoryMapping(typo, item);
            }

            // The version checks in this method choose between the pre-1.0.0 steps (print
            // descriptions, function attributes, ExtraktImages, WriteArticleAttributes) and the
            // newer ones.
            if (version < "1.0.0")
            {
                WriteDruckBeschreibungen(item, typo.ProductId, typo.DefaultLanguageId);
            }

            WriteLocalizedTexte(item, typo);

            SetShopVisibility(supplierArticleNumbers, typo.NewArticle, typo.ProductId);

            // Additional identifier fields become default attributes unless an attribute with that
            // name already exists; this runs before the attribute write at the end, so they are
            // stored together with the others.
            if (item.ProductIdentifier.AdditionalFieldIdentifier.Any())
            {
                foreach (var field in item.ProductIdentifier.AdditionalFieldIdentifier)
                {
                    if (!item.Attributs.ContainsKey(field.Key.Name))
                    {
                        var attribute = item.Attributs.Add(field.Key.Name);
                        attribute.Value = field.Value;
                        attribute.AttributeType = AttributeType.DefaultAttribute;
                    }
                }
            }

            if (version < "1.0.0")
            {
                WriteFunctionAttributes(item, typo.ProductId);
            }

            // ManageSupplierProducts receives the same array that SetShopVisibility used just
            // before.
            ManageSupplierProducts(supplierArticleNumbers, typo);

            if (version < "1.0.0")
            {
                ExtraktImages(item, typo.NewArticle, typo.ProductId, typo.Product);
            }
            else
            {
                ExtraktImagesV1(item, typo.NewArticle, typo.ProductId, typo.Product);
            }

            WriteCharacteristic(item, typo.ProductId);

            if (version < "1.0.0")
            {
                WriteArticleAttributes(item, typo.ProductId);
            }
            else
            {
                WriteProductAttributsV1(item, typo.ProductId);
            }
        }

        /// <summary>
        /// Writes the product's attributes through IProductServiceV1, one attribute at a time,
        /// logging failures per attribute instead of aborting.
        /// </summary>
        private void WriteProductAttributsV1(SalesProduct item, int articleId)
        {
            foreach (KeyValuePair<string, IAttribute> attribute in item.Attributs)
            {
                // Each attribute opens its own connection; if IProductServiceV1 is not supported
                // the method returns at the first attribute and writes nothing.
                using (var db = _jtlWawiDatabaseService.GetElementByTenant<IProductService>(Tenant))
                {
                    if (!db.SupportsFeature<IProductServiceV1>())
                    {
                        return;
                    }

                    var productService = db.GetFeatureSet<IProductServiceV1>();
                    try
                    {
                        // A null attribute removes the stored value instead; a removal failure is
                        // logged and the loop moves on to the next attribute.
                        if (attribute.Value == null)
                        {
                            productService.RemoveAttributeValue(articleId, attribute.Key, 0, 0);
                            continue;
                        }
                    }
                    catch (Exception e)
                    {
                        logger.ErrorFormat("Fehler beim entfernen eines Attributes. Message: {0}", e, e.Message);
                        continue;
                    }
                    

                    // A default attribute that carries localized values is promoted to
                    // localizable, which also changes the attribute on the sales product.
                    if (attribute.Value.AttributeType == AttributeType.DefaultAttribute && attribute.Value.LocalizedValues.Any())
                    {
                        attribute.Value.AttributeType = AttributeType.LocalizableAttribute;
                    }

                    try
                    {
                        var type = attribute.Value.GetType();

                        if (attribute.Value.AttributeType == AttributeType.LocalizableAttribute)
                        {
                            string val = attribute.Value.Value?.ToString();

                            // The dictionary maps Wawi language ids to values. The plain value is
                            // added first under an id taken from the language cache, then each
                            // localized value under the id for its culture's three-letter ISO
                            // name. Dictionary.Add throws on a repeated id, which is caught and
                            // logged, so the first value for a language is kept.
                            if (attribute.Value.LocalizedNames.Any() || attribute.Value.LocalizedValues.Any())
                            {
                                IDictionary<int, string> localizations = new Dictionary<int, string>();
                                localizations.Add(
                                    _taggedServiceResolver.Resolve<ILanguageCache>(Tenant).GetValue(String.Empty)
                                        .SprachIdUsed, val);

                                if (attribute.Value.LocalizedValues.Any())
                                {
                                    foreach (var locVal in attribute.Value.LocalizedValues)
                                    {
                                        CultureInfo cultureInfo;

                                        try
                                        {
                                            // Culture keys that .NET cannot resolve are skipped
                                            // with a warning.
                                            cultureInfo = CultureInfo.GetCultureInfo(locVal.Key);
                                        }
                                        catch (CultureNotFoundException e)
                                        {
                                            logger.Warn("Sprache Unbekannt", e);
                                            continue;
                                        }
                                        try
                                        {
                                            localizations.Add(
                                                _taggedServiceResolver
                                                    .Resolve<ILanguageCache>(Tenant)
                                                    .GetValue(cultureInfo.ThreeLetterISOLanguageName).SprachIdUsed,
                                                locVal.Value);
                                        }
                                        catch (Exception ex)
                                        {
                                            logger.Warn(
                                                string.Format(CultureInfo.CurrentCulture,
                                                    "Fehler beim Hinzufügen der Lokalisierung für die Value des {0}",
                                                    type.Name), ex);
                                        }
                                    }
                                }

                                // Every language is written even if an earlier one fails; the
                                // failures are collected into one AggregateException, which the
                                // outer catch logs to both the logger and LogSession.
                                var exceptions = new List<Exception>();
                                foreach (var loc in localizations)
                                {
                                    try
                                    {
                                        productService.SetAttributeValue(articleId, attribute.Key, loc.Value,
                                            loc.Key, 0);
                                    }
                                    catch (Exception e)
                                    {
                                        exceptions.Add(e);
                                    }
                                }

                                if (exceptions.Any())
                                {
                                    throw new AggregateException(
                                        String.Format(CultureInfo.CurrentCulture,
                                            "Ein oder mehrere Fehler beim Speichern des Attributes. {0}",
                                            attribute.Key), exceptions);
                                }
                            }
                            else
                            {
                                // Without any localizations the plain value is written with
                                // language id 0.
                                productService.SetAttributeValue(articleId, attribute.Key, val, 0, 0);
                            }
                        }
                        else
                        {
                            // Non-localizable values are passed as IConvertible; the as-cast
                            // yields null for values that do not implement it.
                            productService.SetAttributeValue(articleId, attribute.Key, attribute.Value.Value as IConvertible, 0, 0);
                        }

                        
                    }
                    catch (Exception e)
                    {
                        // The escaped braces leave {1} and {0} in the interpolated string, so
                        // String.Format then inserts the attribute key and the flattened
                        // exception.
                        var message =
                            String.Format(CultureInfo.CurrentCulture,
                                $"Fehler beim Speichern des Attributes '{{1}}'. Message: {{0}}", e.Flatten(), attribute.Key);

                        logger.ErrorFormat(message, e);
                        LogSession.LogError(message, e);
                    }
                }
            }
        }

        /// <summary>
        /// Used only below version 1.0.0: writes print description and short print description in
        /// one call when at least one is present, passing the default for a missing one.
        /// </summary>
        private void WriteDruckBeschreibungen(SalesProduct item, int articleId, int langId)
        {
            using (var dbService = _jtlWawiDatabaseService.GetElementByTenant<IProductService>(Tenant))
            {
                if (item.PrintDescription.HasValue || item.ShortPrintDescription.HasValue)
                {
                    dbService.AddOrUpdateArtikelText(articleId,
                        item.PrintDescription.ElseDefault(),
                        item.ShortPrintDescription.ElseDefault(),
                        langId);
                }
            }
        }

        /// <summary>
        /// Promotes an unmodified existing product to ExistingModified when a change was found and
        /// logs the changed fields; every other case is logged as unmodified. ProcessProduct raises
        /// the Changed workflow only for ExistingModified.
        /// </summary>
        private void SetProductChangedIfNeeded(SalesProduct product, bool isChanged, IList<ChangedPropertyExpression> changedFields)
        {
            IProductStateManager manager = product;

            if (manager.State == ProductState.ExistingUnModified && isChanged)
            {
                LogSession?.LogC(product, ProductState.ExistingModified, changedFields.ToArray());
                manager.State = ProductState.ExistingModified;
            }
            else
            {
                LogSession?.Log(product, ProductState.ExistingUnModified);
            }
        }

        /// <summary>
        /// Used only below version 1.0.0: a null value deletes the function attribute, any other
        /// value sets it.
        /// </summary>
        private void WriteFunctionAttributes(SalesProduct item, int articleId)
        {
            using (var artService = _jtlWawiDatabaseService.GetElementByTenant<IProductService>(Tenant))
            {
                foreach (var funktionsAttribut in item.FunktionsAttribute)
                {
                    if (funktionsAttribut.Value == null)
                    {
                        artService.DeleteFunktionsAttribute(articleId, funktionsAttribut.Key);
                    }
                    else
                    {
                        artService.SetFunctionAttribute(articleId, funktionsAttribut.Key, funktionsAttribut.Value);
                    }
                }
            }
        }

        private void WriteCharacteristic(SalesProduct item, int articleId)
        {
            using (var artService = _jtlWawiDatabaseService.GetElementByTenant<IProductService>(Tenant))
            {
                foreach (var merkmal in item.ProductChararistics)
                {
                    // Only the first prepared characteristic with the same name is used; its
                    // values are joined with the product's value names to get pairs of
                    // characteristic id and value id. For Color = [Red, Blue] and a prepared Color
                    // with Red (7), Green (8) and Blue (9), value ids 7 and 9 are assigned;
                    // unmatched names are skipped.
                    var ids = PreparedChararistics
                        .Where(t => t.Name == merkmal.Key)
                        .Select(t => t.Join(merkmal.Value, k => k.Name, l => l,
                            (k, l) => new { MerkmalId = t.Id, MerkmalWertId = k.Id }))
                        .FirstOrDefault();

                    if (ids != null)
                    {
                        foreach (var idPair in ids)
                        {
                            artService.SetMerkmalToArtikel(articleId, idPair.MerkmalId, idPair.MerkmalWertId);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Pre-1.0.0 attribute write: localized names and values are collected separately and sent
        /// with the base value in one AddOrUpdateAttribute call per attribute; any failure is
        /// logged and the loop continues.
        /// </summary>
        private void WriteArticleAttributes(SalesProduct item, int articleId)
        {
            using (var artService = _jtlWawiDatabaseService.GetElementByTenant<IProductService>(Tenant))
            {
                foreach (var attribute in item.Attributs)
                {
                    try
                    {
                        var type = attribute.Value.GetType();

                        if (attribute.Value.AttributeType == AttributeType.DefaultAttribute && attribute.Value.LocalizedValues.Any())
                        {
                            attribute.Value.AttributeType = AttributeType.LocalizableAttribute;
                        }

                        if (attribute.Value.AttributeType == AttributeType.LocalizableAttribute)
                        {
                            string val = attribute.Value?.ToString();

                            if (attribute.Value.LocalizedNames.Any() || attribute.Value.LocalizedValues.Any())
                            {
                                IDictionary<int, string> nameLocalizations = new Dictionary<int, string>();
                                IDictionary<int, string> localizations = new Dictionary<int, string>();

                                if (attribute.Value.LocalizedNames.Any())
                                {
                                    foreach (var locName in attribute.Value.LocalizedNames)
                                    {
                                        CultureInfo cultureInfo;

                                        try
                                        {
                                            cultureInfo = CultureInfo.GetCultureInfo(locName.Key);
                                        }
                                        catch (CultureNotFoundException e)
                                        {
                                            logger.Warn("Sprache Unbekannt", e);
                                            continue;
                                        }
                                        try
                                        {
                                            // Only activated languages that are not the standard
                                            // language are used; a culture without such a language
                                            // is dropped, and the base value val is passed
                                            // separately.
                                            var language = artService.ActivatedSprachen
                                                .Where(t => !t.Standard).Where(t => t.Sprache.Iso == cultureInfo.ThreeLetterISOLanguageName).FirstOrDefault();

                                            if (language != null)
                                            {
                                                nameLocalizations.Add(language
                                                        .SprachIdUsed,
                                                    locName.Value);
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            logger.WarnFormat("Fehler beim Hinzufügen der Lokalisierung für den Namen des {0}", ex, type.Name);
                                        }
                                    }
                                }

                                if (attribute.Value.LocalizedValues.Any())
                                {
                                    foreach (var locVal in attribute.Value.LocalizedValues)
                                    {
                                        CultureInfo cultureInfo;

                                        try
                                        {
                                            cultureInfo = CultureInfo.GetCultureInfo(locVal.Key);
                                        }
                                        catch (CultureNotFoundException e)
                                        {
                                            logger.Warn("Sprache Unbekannt", e);
                                            continue;
                                        }
                                        try
                                        {
                                            var language = artService.ActivatedSprachen
                                                .Where(t => !t.Standard).Where(t => t.Sprache.Iso == cultureInfo.ThreeLetterISOLanguageName).FirstOrDefault();

                                            if (language != null)
                                            {
                                                localizations.Add(language
                                                        .SprachIdUsed,
                                                    locVal.Value);
                                            }
                                                
                                        }
                                        catch (Exception ex)
                                        {
                                            logger.WarnFormat("Fehler beim Hinzufügen der Lokalisierung für die Value des {0}", ex, type.Name);
                                        }
                                    }
                                }

                                // Values longer than 2000 characters are flagged as text.
                                artService.AddOrUpdateAttribute(articleId, attribute.Key, val, isArticle: true, localizedNames: nameLocalizations, localizedValues: localizations, isText: val?.Length > 2000);
                            }
                            else
                            {
                                artService.AddOrUpdateAttribute(articleId, attribute.Key, val, isArticle: true, useSystemLanguage:UseSystemLanguage, isText: val?.Length > 2000);
                            }
                        }
                        else
                        {
                            var val = attribute.Value.Value;

                            // Non-localizable attributes are written as their raw value and never
                            // flagged as text.
                            artService.AddOrUpdateAttribute(articleId, attribute.Key, val, isArticle: true, useSystemLanguage: UseSystemLanguage, isText: false);
                        }
                    }
                    catch (Exception e)
                    {
                        logger.ErrorFormat("Undefined Error, Message: {0}", e, e.Flatten());
                    }
                }
            }
        }

        private void WriteCategoryMapping(ProductType typo, SalesProduct item)
        {
            // Only new products get categories; existing products keep their current assignments.
            if (item.State != ProductState.New)
                return;

            using (var artService = _jtlWawiDatabaseService.GetElementByTenant<IProductService>(Tenant))
            {
                IList<int> kategorieIDs = new List<int>();

                // Without a category tree each path is ensured under the product's base category
                // while holding _categoryLock; a returned id of 0 is not added.
                if (Categories == null)
                {
                    foreach (var katItem in item.CategoriesAsArray.Where(katItem => katItem != null && katItem.Length != 0))
                    {
                        lock (_categoryLock)
                        {
                            var kat = UseSystemLanguage ? artService.EnsureKategoriePathSystem(katItem, typo.BaseKategorieId, out var _) :
                                artService.EnsureKategoriePath(katItem, typo.BaseKategorieId, out var _);

                            if (kat != default(int))
                            {
                                kategorieIDs.Add(kat);
                            }
                        }
                    }
                }
                else
                {
                    foreach (var cat in item.Categories)
                    {
                        if (!string.IsNullOrWhiteSpace(cat))
                        {
                            var track = Categories;
                            var categorieString = KategoryItem.KategorieSplitter + string.Join(KategoryItem.KategorieSplitter, (BaseCategorie ?? Enumerable.Empty<string>())) + KategoryItem.KategorieSplitter + cat;
                            string[] items = categorieString.Split(new string[] { KategoryItem.KategorieSplitter }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Split(new[] { '\u001F' }).First()).ToArray();

                            // The rebuilt path, starting with the splitter, is what the tree
                            // nodes' Path values are compared against.
                            categorieString = KategoryItem.KategorieSplitter + string.Join(KategoryItem.KategorieSplitter, items);

                            // The walk descends one tree level per segment, taking the first child
                            // with that name; only a node whose Path equals the full rebuilt path
                            // adds its WawiID. With base [Shop] and category A then B, the walk
                            // goes Shop, A, B and only B contributes; a segment without a match
                            // leaves track where it is.
                            foreach (var name in items)
                            {
                                foreach (var subItem in track.Where((it) => name == it.Name))
                                {
                                    if (subItem.Path == categorieString)
                                    {
                                        if (((IKategorieItem) subItem).WawiID.HasValue)
                                        {
                                            kategorieIDs.Add(((IKategorieItem) subItem).WawiID.Value);
                                        }
                                    }

                                    track = subItem;
                                    break;
                                }
                            }
                        }
                    }

                }


                // Products that matched nothing go to the base category when
                // IfNoCategoryAddToBaseCategorie is set; duplicate ids are removed before the
                // single AddKategorieToArticle call.
                if (!kategorieIDs.Any() && IfNoCategoryAddToBaseCategorie)
                {
                    kategorieIDs.Add(typo.BaseKategorieId);
                }

                if (kategorieIDs.Any())
                {
                    artService.AddKategorieToArticle(typo.ProductId, false, kategorieIDs.Distinct().ToArray());
                }
            }
        }

        /// <summary>
        /// Pre-1.0.0 image path: existing products are skipped unless UpdatePictures is set, and
        /// any product is skipped when NoImageUpdate is true for the article.
        /// </summary>
        private void ExtraktImages(SalesProduct item, bool newArtikel, int articleId, IArtikel artikel)
        {
            using (var artService = _jtlWawiDatabaseService.GetElementByTenant<IProductService>(Tenant))
            {
                if (!newArtikel && !UpdatePictures || artService.NoImageUpdate(artikel))
                    return;

                // Each image string must be an absolute URI; new Uri throws for anything else, and
                // ProcessProduct logs and rethrows that error, ending the job.
                foreach (var picturePath in item.Images.Select(x => new Uri(x)))
                {
                    var artikelBild = artService.CreateInstance<IArtikelBild>();
                    artikelBild.ArtikelId = articleId;
                    artikelBild.Inet = true;
                    artikelBild.DelInet = false;
                    artikelBild.LastModified = DateTime.Now;

                    artikelBild.SetImage(picturePath.ToString(), picturePath.LocalPath);

                    UploadPicture(artikelBild);
                }
            }
        }

        /// <summary>
        /// V1 image path with the same skip rule; each image URI comes with the platforms it should
        /// be shown on.
        /// </summary>
        private void ExtraktImagesV1(SalesProduct item, bool newArtikel, int articleId, IArtikel artikel)
        {
            using (var artService = _jtlWawiDatabaseService.GetElementByTenant<IProductService>(Tenant))
            {
                if (!newArtikel && !UpdatePictures || artService.NoImageUpdate(artikel))
                    return;

                foreach (var picturePath in item.PlattformImages)
                {
                    UploadPictureV1(articleId, picturePath);
                }
            }
        }

        private void UploadPicture(IArtikelBild picture)
        {
            Argument.IsNotNull(() => picture);

            using (var artService = _jtlWawiDatabaseService.GetElementByTenant<IProductService>(Tenant))
            {
                // Each picture opens its own connection and is stored through AddArtikelBild.
                artService.AddArtikelBild(picture);
            }
        }

        private void UploadPictureV1(int articleId, KeyValuePair<Uri, IList<ImagePlattformIdentifier>> picturePath)
        {
            // A null image URI throws before the try block, so unlike the other errors of this
            // method it is not only logged.
            if (picturePath.Key == null)
                throw new ArgumentNullException(nameof(picturePath));

            try
            {

                using (var artService = _jtlWawiDatabaseService.GetElementByTenant<IProductService>(Tenant))
                {
                    if (!artService.SupportsFeature<IProductServiceV1>())
                        throw new NotSupportedException();

                    var set = artService.GetFeatureSet<IProductServiceV1>();

                    if (_imageUpdateConfig == null)
                    {
                        _imageUpdateConfig = new ImageUpdateConfig(PictureMinSize, AutoResizePictures);
                    }

                    // Without platform entries the image is added with no qualifiers; otherwise
                    // each entry with a SpecialPlattform adds a platform qualifier, and web shop
                    // entries may add a shop qualifier too.
                    if (picturePath.Value.Any())
                    {
                        IList<TextIdentifier> ids = new List<TextIdentifier>();

                        foreach (var plattformIdentifier in picturePath.Value)
                        {
                            if (plattformIdentifier.SpecialPlattform.HasValue)
                            {
                                ids.Add(IdentityQualifer.Create(NAdditionalTextIdentifier.PlattformId, (int)plattformIdentifier.SpecialPlattform.ForceGetValue()));

                                switch (plattformIdentifier.SpecialPlattform.ForceGetValue())
                                {
                                    case SpecialPlattform.WebShop:

                                        // A shop id is used directly; a shop name is resolved
                                        // through the Shops table and dropped when no shop
                                        // matches, because the query then returns the default id.
                                        if (plattformIdentifier.ShopId.HasValue)
                                        {
                                            ids.Add(IdentityQualifer.Create(NAdditionalTextIdentifier.ShopId,
                                                plattformIdentifier.ShopId.ForceGetValue()));
                                        }
                                        else if (plattformIdentifier.ShopName.HasValue)
                                        {
                                            var shopName = plattformIdentifier.ShopName.ForceGetValue();

                                            var shopId = set.Shops.AsQueryable()
                                                .Where(x => x.Name == shopName)
                                                .Select(x => x.ShopId)
                                                .FirstOrDefault();

                                            if (shopId != default)
                                            {
                                                ids.Add(IdentityQualifer.Create(NAdditionalTextIdentifier.ShopId,
                                                    shopId));
                                            }
                                        }

                                        break;
                                }
                            }
                        }

                        set.AddProductImage(articleId, picturePath.Key, config: _imageUpdateConfig, values: ids.ToArray());
                    }
                    else
                    {
                        set.AddProductImage(articleId, picturePath.Key, config: _imageUpdateConfig);
                    }
                }
            }
            catch (Exception e)
            {
                logger.ErrorFormat("Fehler beim Speichern der Bilder, Message: {0}", e, e.Flatten());
            }
        }

        private void DeactivateShops(IProductService artService, IArtikel artikel)
        {
            artService.DeActivateForShop(artikel.ArtikelId);
        }

        /// <summary>
        /// Writes customer and customer group prices of the product as bulk prices, when the
        /// service supports unlimited bulk prices.
        /// </summary>
        private void WriteSpecialPrices(IProductService artService, SalesProduct item, decimal steuersatz,
            IArtikel artikel, ProductType typo)
        {
            if (!artService.SupportsFeature<IUnlimitedBulkPrices>())
                return;

            // All prices go into one bulk session for the product, which is disposed when the
            // method ends.
            using var session = artService.BeginBulkPriceSession(typo.ProductId, true);

            foreach (var pair in item.PriceContainer.OrderBy(x => x.Key).ToArray())
            {
                // Only customer prices, customer group prices and shop prices pass this filter;
                // shop prices without a customer or group id are dropped further down, so only
                // customer and customer group prices with a SpecialPriceId are written.
                if ((!pair.Key.IsCustomerGroupPrice() && !pair.Key.IsCustomerPrice()) && (!pair.Key.Platform.HasValue || !pair.Key.Platform.Value.IsShop()))
                {
                    continue;
                }

                // The price is converted to the default currency and to net with the given tax
                // rate; entries without a value are skipped.
                var value = pair.Value.Select(x => x.Exchange(_priceHelper.DefaultCurrency).GetValueIn(PricePurity.Net, steuersatz));

                if (!value.HasValue)
                    continue;

                int? platId = default;
                int? cgrpId = default;
                int? kId = default;
                // A missing CountFrom leaves the quantity at 0. A customer group price with
                // SpecialPriceId 3 and CountFrom 10 on a shop platform with id 2 is stored as
                // AddBulkPrice(net, 2, 3, null, 10).
                decimal count = default;

                if (pair.Key.HasCountFrom)
                {
                    count = pair.Key.CountFrom;
                }

                if (pair.Key.HasSpecialPriceId)
                {
                    if (pair.Key.IsCustomerPrice())
                    {
                        // Convert.ToInt32 throws when the id cannot be converted, which ends the
                        // method and leaves the remaining prices unwritten.
                        kId = System.Convert.ToInt32(pair.Key.SpecialPriceId);
                    }
                    else if (pair.Key.IsCustomerGroupPrice())
                    {
                        cgrpId = System.Convert.ToInt32(pair.Key.SpecialPriceId);
                    }
                }

                if (pair.Key.Platform.HasValue && pair.Key.Platform.Value.IsShop())
                {
                    if (pair.Key.Platform.Value.HasSpecialPlatformId)
                    {
                        platId = System.Convert.ToInt32(pair.Key.Platform.Value.SpecialPlatformId);
                    }
                }


                if (kId == null && cgrpId == null)
                    continue;


                session.AddBulkPrice(value.ForceGetValue(), platId, cgrpId, kId, count);

            }
        }

        /// <summary>
        /// Reads all delivery states and picks the one with this id in the default language;
        /// SingleOrDefault throws when more than one entry matches, and no match gives NoValue.
        /// </summary>
        private static May<string> GetDeliveryState(int? stateId, IProductService artService)
        {
            var status = artService.DeliveryStates.ToArray().SingleOrDefault(x =>
                x.LieferStatusId == stateId &&
                x.SprachId == artService.GetDefaultLanguage());

            if (status != null)
                return status.Name;

            return May<string>.NoValue;
        }

        /// <summary>
        /// The Select* methods answer only from the tenant cache filled during preparation; a miss
        /// gives NoValue rather than a database query.
        /// </summary>
        private May<byte?> SelectShipmentClass(string key)
        {
            if (ShippingClassCache.TryGetValue(key, out var versand))
            {
                return (byte)versand.VersandklasseId;
            }

            return May<byte?>.NoValue;
        }

        private May<int?> SelectCommodityGroup(string key)
        {
            if (CommodityGroupCache.TryGetValue(key, out var warengruppe))
            {
                return warengruppe.WarengruppeId;
            }

            return May<int?>.NoValue;
        }

        private May<int?> SelectManufacturer(string key)
        {
            if (ManufactorCache.TryGetValue(key, out var manufacturer))
            {
                return manufacturer.HerstellerId;
            }

            return May<int?>.NoValue;
        }

        private May<int?> SelectSalesUnit(string key)
        {
            if (SalesUnitCache.TryGetValue(key, out var salesUnit))
            {
                return salesUnit.EinheitId;
            }

            return May<int?>.NoValue;
        }

        /// <summary>
        /// Activation applies only to new articles with VisibleInShop set and, under
        /// OnlyVisibleInShopIfLieferant, only when at least one supplier product exists. Without a
        /// Shops list the overload without a shop is used, otherwise the article is activated once
        /// per configured shop.
        /// </summary>
        private void SetShopVisibility(IEnumerable<MinimalSupplierProduct> supplierArticleNumbers, bool newArtikel,
            int articleId)
        {
            using (var artService = _jtlWawiDatabaseService.GetElementByTenant<IProductService>(Tenant))
            {
                if (!newArtikel)
                    return;

                if (!VisibleInShop)
                    return;

                if (OnlyVisibleInShopIfLieferant)
                {
                    if (supplierArticleNumbers == null || !supplierArticleNumbers.Any())
                        return;
                }

                if (Shops == null || !Shops.Any())
                {
                    artService.ActivateForShop(articleId);
                }
                else
                {
                    foreach (var shop in Shops)
                    {
                        artService.ActivateForShop(articleId, shop);
                    }
                }
            }
        }

        /// <summary>
        /// Tries the supplier id, then the supplier number, then the company name; each fallback
        /// runs only when the previous step found nothing, and null is returned when nothing
        /// matches or no key is given.
        /// </summary>
        internal static ILieferant FindSupplier(MinimalSupplierProduct liefArtikel, IProductService artService)
        {
            ILieferant supplier = null;

            if (liefArtikel.ProductIdentifier.SupplierId.HasValue)
            {
                var supplierId = liefArtikel.ProductIdentifier.SupplierId.ForceGetValue();

                supplier = artService.CreateService<ISupplierService>().Suppliers.AsQueryable()
                    .SingleOrDefault(x => x.LieferantId == supplierId);
            }

            if (supplier == null
            )
            {
                if (liefArtikel.ProductIdentifier.SupplierNumber.HasValue)
                {
                    supplier = artService.GetLieferantByNummer(liefArtikel.ProductIdentifier.SupplierNumber
                        .ForceGetValue());
                }
            }

            if (supplier == null
            )
            {
                if (liefArtikel.ProductIdentifier.Supplier.HasValue)
                {
                    supplier =
                        (artService.GetLieferantByFirma(
                            liefArtikel.ProductIdentifier.Supplier
                                .ForceGetValue()));
                }
            }

            return supplier;
        }

        /// <summary>
        /// Creates a supplier from the product's supplier data inside a transaction, unless one can
        /// already be found.
        /// </summary>
        private ILieferant CreateSupplier(MinimalSupplierProduct liefArtikel)
        {
            using (var artService = _jtlWawiDatabaseService.GetElementByTenant<IProductService>(Tenant))
            {
                using (var trans = artService.BeginTransaction())
                {
                    try
                    {
                        // The lookup is repeated inside the transaction, and an existing supplier
                        // is returned instead of a second one being created.
                        var supplier = FindSupplier(liefArtikel, artService);

                        if (supplier != null)
                            return supplier;

                        using (var lieferantService =
                            artService.CreateService<ISupplierService>())
                        {
                            supplier = lieferantService.CreateInstance<ILieferant>();

                            supplier.Firma = liefArtikel.ProductIdentifier.Supplier.ElseDefault();
                            supplier.LieferantNummer = liefArtikel.ProductIdentifier.SupplierNumber.ElseDefault();
                            supplier.Aktiv = true;

                            // For suppliers with ILieferant100000, the first active company and
                            // the first active warehouse become the defaults; First throws when
                            // there is none, and the transaction is then rolled back.
                            if (supplier.SupportsFeature<ILieferant100000>())
                            {
                                var lieferantSet = supplier.GetFeatureSet<ILieferant100000>();

                                var comp = lieferantService.CreateService<IMainService>()
                                    .Companys.ToArray().First(x => x.Aktiv);

                                var companyId = comp.FirmaId;

                                var wLager = lieferantService.CreateService<IWareHouseManagementService>()
                                    .WareHouses.ToArray().OfType<IWarenLager100000>()
                                    .First(x => x.Active);

                                var warehouseId = wLager.WarenLagerId;

                                lieferantSet.StandardFirmaId = companyId;
                                lieferantSet.StandardLagerId = warehouseId;
                            }

                            if (liefArtikel.Currency.HasValue)
                            {
                                supplier.WaehrungIso = liefArtikel.Currency.ForceGetValue();
                            }

                            lieferantService.AddOrUpdateSupplier(supplier);

                            trans.Commit();
                        }

                        return supplier;
                    }
                    catch (Exception)
                    {
                        trans.Rollback();

                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Finds the children that already exist, collects their distinct father articles and
        /// succeeds only when exactly one father is found. With children pointing to fathers 100,
        /// 100 and 200, two fathers are found, the result is false and artikel is father 100.
        /// </summary>
        private bool TryFindFatherProduct(SalesProduct product, IProductService productService, out IArtikel artikel)
        {
            IList<IArtikel> articles = new List<IArtikel>();
            foreach (var variationCombination in product.ProductFeatureCombinations.Select(x => x.Product))
            {
                IArtikel tmpArtikel;

                if (TryFindProduct(variationCombination, productService, out tmpArtikel))
                    articles.Add(tmpArtikel);
            }

            var fatherProducts = new List<IArtikel>();

            foreach (var article in articles)
            {
                if (article.VaterArtikelId.GetValueOrDefault() != 0 && fatherProducts.All(x => x.ArtikelId != article.VaterArtikelId))
                {
                    var item = productService.FindProductById(article.VaterArtikelId ?? default(int));
                    if (item != null)
                        fatherProducts.Add(item);
                }
            }

            artikel = fatherProducts.FirstOrDefault();

            return fatherProducts.Count == 1;
        }

        protected override void DisposeManaged()
        {
            // Cleanup runs only when a category tree is set, CleanUpCreatedCategories is on and
            // the tree root's WawiID is 0; base.DisposeManaged is called in every case, after the
            // cleanup.
            if (Categories != null && CleanUpCreatedCategories)
            {
                logger.Info("Leere Kategorien werden bereinigt");
                using (var artService = _jtlWawiDatabaseService.GetElementByTenant<IProductService>(Tenant))
                {
                    if (((IKategorieItem) Categories).WawiID == 0)
                    {
                        foreach (var item in Categories)
                        {
                            var dbKat =
                                artService.Kategorien.AsQueryable().Where(t => t.KategorieId == ((IKategorieItem) item).WawiID).SingleOrDefault();

                            if (dbKat != null)
                                CleanUpCategory(item, dbKat, artService);
                        }
                    }

                }
            }

            base.DisposeManaged();
        }

        /// <summary>
        /// Depth-first: children are cleaned first, then this category is removed when it has no
        /// subcategory and no articles, unless it lies on the base category path.
        /// </summary>
        private void CleanUpCategory(KategoryItem item, IKategorie dbKat, IProductService artService, int level = 0)
        {
            bool isInBaseCategory = false;
            var baseCatArray = (BaseCategorie ?? Enumerable.Empty<string>()).ToArray();

            // A category counts as part of the base path only when BaseCategorie has one entry
            // whose segment at this depth equals the item name; for a base split into [Shop,
            // Sale], an empty Shop at level 0 or Sale at level 1 is kept.
            if (baseCatArray.Length == 1)
            {
                var parts = baseCatArray[0].Split(new string[] { KategoryItem.KategorieSplitter },
                    StringSplitOptions.RemoveEmptyEntries);

                if (parts.Length > level)
                {
                    if (parts[level] == item.Name)
                    {
                        isInBaseCategory = true;
                    }
                }
            }

            if (dbKat.Children.Any())
            {
                foreach (var kategoryItem in item)
                {
                    var kat = dbKat.Children.AsQueryable().Where(t => t.KategorieId == ((IKategorieItem) kategoryItem).WawiID).FirstOrDefault();

                    if (kat != null)
                    {
                        CleanUpCategory(kategoryItem, kat, artService, level + 1);
                    }
                }
            }

            // The subcategory check queries Kategorien again instead of reading dbKat.Children,
            // and runs after the recursion above has finished.
            if (!artService.Kategorien.AsQueryable().Any(x => x.OberKategorieId == dbKat.KategorieId) &&
                !dbKat.Artikel.AsQueryable().Any())
            {

                if (!isInBaseCategory)
                    artService.RemoveKategorie(dbKat);
            }
        }

        /// <summary>
        /// Cache first: a cache hit returns its HerstellerId, or null, without touching the
        /// database. On a miss the name is looked up exactly in HerstellerListe, where
        /// SingleOrDefault throws on duplicate names and gives null when absent.
        /// </summary>
        private int? FindManufactor(string manufactor, IProductService productService)
        {
            return ManufactorCache.TryGetValue(manufactor, out var herst)
                ? herst?.HerstellerId
                : productService.HerstellerListe.AsQueryable()
                    .SingleOrDefault(x => x.Name == manufactor)?.HerstellerId;
        }
        /// <summary>
        /// Optional rounding is applied to entry first; Net values are returned as they are, Gross
        /// values are converted to net with steuersatz, and any other purity gives NoValue with a
        /// warning. The PriceEntry overload below works the same way.
        /// </summary>
        private May<decimal> CalcPrice(MoneyItem entry, decimal steuersatz)
        {
            if (RoundNetGrossPrices.HasValue)
            {
                entry.RoundNetGrossPrice(RoundNetGrossPrices.Value, steuersatz);
            }
            switch (entry.PricePurity)
            {
                case PricePurity.Net:
                    return entry.Value;
                case PricePurity.Gross:
                    return entry.GetValueIn(PricePurity.Net, steuersatz);
                default:
                    logger.WarnFormat("Unbekannte PricePurity, bitte wenden Sie sich an Torlenex");
                    return May<decimal>.NoValue;
            }
        }

        private May<decimal> CalcPrice(PriceEntry entry, decimal steuersatz)
        {
            if (RoundNetGrossPrices.HasValue)
            {
                entry.RoundNetGrossPrice(RoundNetGrossPrices.Value, steuersatz);
            }
            switch (entry.PricePurity)
            {
                case PricePurity.Net:
                    return entry.Value;
                case PricePurity.Gross:
                    return entry.GetValueIn(PricePurity.Net, steuersatz);
                default:
                    logger.WarnFormat("Unbekannte PricePurity, bitte wenden Sie sich an Torlenex");
                    return May<decimal>.NoValue;
            }
        }

        /// <summary>
        /// Per-product working state. A parent, when given, supplies values: Product falls back to
        /// the parent's only when none is set here, while FatherProduct, BaseKategorieId and
        /// DefaultLanguageId take the parent's value first.
        /// </summary>
        private class ProductType
        {
            private readonly ProductType _parent;

            private int _baseKategorieId;
            private int _defaultLanguageId;

            private IArtikel _fatherProduct;
            private IArtikel _product;

            public ProductType(ProductType parent = null)
            {
                _parent = parent;
            }

            public IArtikel Product
            {
                get => _product ?? _parent?.Product;
                set => _product = value;
            }

            public IArtikel FatherProduct
            {
                get => _parent?.FatherProduct ?? _fatherProduct;
                set => _fatherProduct = value;
            }

            public bool MultiFather { get; set; }

            public int ProductId { get; set; }

            public bool NewArticle { get; set; }

            public decimal? EkNetto { get; set; }

            public int? VariationCombiId { get; set; }

            public int BaseKategorieId
            {
                // _parent?.BaseKategorieId is an int?, so with a parent its value wins even when
                // it is 0; the own value is used only without a parent, which is how
                // ProcessProduct creates it.
                get => _parent?.BaseKategorieId ?? _baseKategorieId;
                set => _baseKategorieId = value;
            }

            public int DefaultLanguageId
            {
                get => _parent?.DefaultLanguageId ?? _defaultLanguageId;
                set => _defaultLanguageId = value;
            }
        }
    }
}
