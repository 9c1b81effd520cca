/*
 * Runs a quick-sync job that loads supplier product data for each configured vendor and saves it
 * through the storage service. ExecuteInternalAsync starts storage and database initialization,
 * resolves the shared price generator and hands each vendor to ProcessSupplierAsync, either in
 * parallel or one after another. That method takes a per-supplier lock and prepares the
 * calculation service, the Wawi supplier and the source plugin. It then branches on the exchange
 * mode: DataFetch reads directly from the source, while the sync modes first read active Wawi
 * supplier articles and let the source match against them. Results pass through plugin price
 * calculation, recommended-price cleanup and pre-save plugins before saving, then post-processing
 * plugins run. Progress counters and start times are shared per supplier id across those steps.
 */
using System;
using System.AddIn;
using System.AddIn.Pipeline;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using Catel;
using Catel.Data;
using Catel.IoC;
using Common.Logging;
using JetBrains.Annotations;
using Torlenex.QuareZo3.AddInView;
using Torlenex.Core;
using Torlenex.Core.Database;
using Torlenex.Core.Expressions;
using Torlenex.Core.Model;
using Torlenex.Core.Services.Model;
using Torlenex.Core.Store;
using Torlenex.Core.Store.Model;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Helpers;
using Torlenex.Projects.SupplyConnect.Plugins;
using Torlenex.Projects.SupplyConnect.Properties;
using Torlenex.Projects.SupplyConnect.Storage;
using Torlenex.Projects.SupplyConnect.Storage.Repository;
using Torlenex.Utils;
using Torlenex.Utils.Collection;
using Torlenex.Utils.Linq;
using Torlenex.Utils.Service;
using Torlenex.Utils.Value;

namespace Torlenex.Projects.SupplyConnect
{
	/// <summary>
	/// The add-in name and qualification values describe this job to the hosting add-in pipeline;
	/// no code in this class reads them.
	/// </summary>
	[AddIn("Supplier Connect Import - Quick Sync (Job)")]
	[QualificationData("Restart", "true")]
	[QualificationData("JobGroup", "SupplyConnectImporter")]
	[QualificationData("JobName", "QuickSyncJob")]
	[UsedImplicitly]
	public class VcSupplierArticleDataExchange : VcExchangeJob
	{
		#region Fields

		/// <summary>
		/// Running count of source items per supplier id during sync mode. ProcessSupplierSync
		/// seeds it with 0, and FetchProducts increments it under the dictionary's write scope.
		/// </summary>
		private readonly SynchronizedDictionary<Guid, int> _currentCount = new SynchronizedDictionary<Guid, int>();

		/// <summary>
		/// First start time per supplier id, used as the time base for progress reports in
		/// FetchProducts; TryAdd keeps an existing entry rather than overwriting it.
		/// </summary>
		private readonly ConcurrentDictionary<Guid, DateTime> _currentStart = new ConcurrentDictionary<Guid, DateTime>();

		/// <summary>
		/// Resolved at the start of each run in ExecuteInternalAsync; TransformProduct depends on
		/// it to build price entries, so products can only be transformed after that assignment.
		/// </summary>
		private IPriceGeneratorService _priceGenerator;

		/// <summary>
		/// Taken from the scheduler context value "UpdatePrices" each time the job runs.
		/// </summary>
		private bool? _updatePrices;

		#endregion
		#region Properties

		/// <summary>
		/// Resolved through LogManager on every access rather than cached in a field.
		/// </summary>
		private static ILog logger => LogManager.GetLogger(typeof(VcArticleDataExchange));

		#endregion

		#region Constructor

		/// <summary>
		/// Konstruktor
		/// </summary>
		public VcSupplierArticleDataExchange()
		{
		}
		#endregion

		#region Methods

		/// <summary>
		/// Tag passed with every supplier call and error report so failures can be attributed to
		/// the quick-sync run.
		/// </summary>
		private const string ModuleName = "ExecuteQuickSync";

		/// <summary>
		/// Catches every exception, including one coming out of the vendor loop, and reports it via
		/// ReportErrorAsync instead of letting it reach the scheduler.
		/// </summary>
		protected override async Task ExecuteInternalAsync(SchedulerContextData context, CancellationToken cancellationToken)
		{
			try
			{
				var storageManagerService = this.GetDependencyResolver().Resolve<IStorageManagerService>();
				// Storage engine and database initialization start here but are only awaited after
				// the vendors have been fetched, so the three steps overlap.
				var initTsk = storageManagerService.IntializeStorageEngine();
				var dbInitTsk = this.InitDatabase();

				_updatePrices = context.GetValue<bool>("UpdatePrices");
				_priceGenerator = this.GetDependencyResolver().Resolve<IPriceGeneratorService>();

				var vendors = this.FetchVendors(context, false);
				logger.DebugFormat(CultureInfo.CurrentCulture, "{0} Vendors to Check", vendors.Length);

				Trace.WriteLine($"QuareZo Trace: {vendors.Length} Vendors to Check");
				// Both initializations must finish before any supplier runs, because supplier
				// processing resolves storage services and opens database units of work.
				await initTsk.ConfigureAwait(false);
				await dbInitTsk.ConfigureAwait(false);

				if (Settings.Default.ExecuteVendorsParallel)
				{
					Trace.WriteLine($"QuareZo Trace: Work Parallel");
					logger.DebugFormat(CultureInfo.CurrentCulture, "Work Suppliers Parallel", vendors.Length);
					// Concurrency is the smaller of the processor count and the configured
					// maximum; with 8 processors and a setting of 4, at most 4 suppliers run at
					// once. Each call goes through DoActionWithErrorHandlingAsync with this module
					// name.
					await vendors.ForEachAsync(x => this.DoActionWithErrorHandlingAsync(x, this.ProcessSupplierAsync, ModuleName, cancellationToken), Math.Min(Environment.ProcessorCount, Settings.Default.MaxVendorsParallelExecution), cancellationToken).ConfigureAwait(false);
				}
				else
				{
					Trace.WriteLine($"QuareZo Trace: Work Seriell");
					logger.DebugFormat(CultureInfo.CurrentCulture, "Work Suppliers Seriell", vendors.Length);
					// Serial mode awaits each supplier fully before starting the next, passing the
					// same cancellation token.
					foreach (var vendor in vendors)
						await this.DoActionWithErrorHandlingAsync(vendor, this.ProcessSupplierAsync, ModuleName, cancellationToken).ConfigureAwait(false);
				}
			}
			catch (Exception ex)
			{
				await this.ReportErrorAsync(ex, ModuleName, true).ConfigureAwait(false);
			}
		}

		/// <summary>
		/// Drops the recommended retail price when the supplier does not set one at all, or when
		/// clear-on-equals is on and the price rounded to 2 decimals is not above the gross retail
		/// price. Example: RRP 19.99 and net retail 16.80 at 19% give 19.992, rounded 19.99, so the
		/// RRP is cleared; an RRP of 24.99 is kept. The same instance is modified and returned.
		/// </summary>
		private static SupplierProduct CleanUpRecommdedRetailPrices(SupplierModel supplier, SupplierProduct article,
			ICalculationService calcService)
		{
			if (!supplier.SetRecommdedRetailPrice || (supplier.ClearRecommdedRetailPriceOnEquals && Math.Round(article.RecommdedRetailPrice.ElseDefault().Value, 2) <=
			    Math.Round(article.RetailPrice.Select(x => x.GetValueIn(PricePurity.Gross, calcService.DefaultTaxRate)).ElseDefault(), 2)))
				article.RecommdedRetailPrice = May<MoneyItem>.NoValue;

			return article;
		}

		/// <summary>
		/// Handles DataFetch mode by reading every product straight from the source. sourceService
		/// is assigned before the null check, so the caller always receives the resolved value,
		/// even when it is null. Missing provider, failed initialization and a false initialization
		/// result all yield an empty array rather than an exception.
		/// </summary>
		private SupplierProduct[] ProcessSupplierFetch([NotNull] SupplierModel supplier, ICalculationService calculationService, ILieferant jtlSupplier, IStorageLogSession logSession, ISupplyConnectorSourcePlugin sourcePlugin, out ISourceService sourceService)
		{
			if (supplier == null) throw new ArgumentNullException(nameof(supplier));
			if (supplier.StockExchangeOperationMode != ExchangeOperationMode.DataFetch) throw new ArgumentException(Resources.VcSupplierArticleDataExchange_ProcessSupplierFetch_Falscher_Abruf_Modus, nameof(SupplierModel.StockExchangeOperationMode));

			// TryResolve looks up the source service tagged with this supplier's id and gives null
			// when none is registered.
			var supplierProductSourceService = supplier.GetDependencyResolver().TryResolve<ISupplierProductSourceService>(supplier.Id);
			sourceService = supplierProductSourceService;
			if (supplierProductSourceService == null)
			{
				logSession.LogError("Kein Provider für die Datenquelle verfügbar. Abbruch");
				logger.WarnFormat(CultureInfo.CurrentCulture, "Kein Provider für die Datenquelle verfügbar. Abbruch.");

				return Enumerable.Empty<SupplierProduct>().ToArray();
			}

			supplierProductSourceService.StartProcessing();

			// The tenant's unit of work supplies the availability repository to the session. It
			// stays open until the product array below is fully built.
			using (var uow = new UnitOfWork<VcDbContext>(this.GetDependencyResolver().Resolve<IScContextFactory>().Create(Tenant)))
			{
				using (var session = supplierProductSourceService.FetchProducts(calculationService, uow.GetRepository<IAvailabilityRepository>()))
				{
					Task<bool> initTask;
					try
					{
						// A synchronous throw from starting initialization is caught here,
						// separately from a task that faults later.
						initTask = session.InitializeSessionAsync(CancellationToken.None);
					}
					catch (Exception ex)
					{
						logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler in der Session Initialisierung. Message: {0}", ex, ex.Flatten());
						return Enumerable.Empty<SupplierProduct>().ToArray();
					}

					try
					{
						// Blocks the thread, polling every 500 ms with no timeout; a faulted task
						// makes Wait throw, which the catch below turns into an empty result.
						while (!initTask.Wait(500))
						{
						}
					}
					catch (Exception ex)
					{
						logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler in der Session Initialisierung. Message: {0}", ex, ex.Flatten());
						return Enumerable.Empty<SupplierProduct>().ToArray();
					}

					if (!initTask.GetAwaiter().GetResult())
					{
						logger.ErrorFormat(CultureInfo.CurrentCulture, "Die Intitialisierung wurde nicht erfolgreich durchgeführt. Verarbeitung wird abgebrochen.");
						logSession.LogWarning("Die Intitialisierung wurde nicht erfolgreich durchgeführt. Verarbeitung wird abgebrochen.");
						return Enumerable.Empty<SupplierProduct>().ToArray();
					}

					int count = 0;
					// count and start feed OnProgressChanged; count rises once per product that
					// survives the null filter, measured against the session's TotalItems.
					var start = DateTime.Now;
					var totalCount = session.TotalItems;
					try
					{
						// Get elements as parallel if activated
						var fetchObject = session.Fetch();
						// Parallel fetching applies only for a setting above 1. For example, 4
						// runs PLINQ with up to 4 workers, while null or 1 keeps plain sequential
						// enumeration. PLINQ does not preserve the source order here.
						if (Settings.Default.MaxFetchParallelism != null && Settings.Default.MaxFetchParallelism.Value > 1)
							fetchObject = fetchObject.AsParallel()
								.WithDegreeOfParallelism(Settings.Default.MaxFetchParallelism.Value);

						// When MaxProducts is set, only that many source items are taken, and the
						// limit is logged to both the session and the logger.
						if (this.MaxProducts != null)
						{
							logSession.LogWarning($"Demo Lizenz, es werden nur {MaxProducts} übernommen.");
							logger.WarnFormat($"Demo Lizenz, es werden nur {MaxProducts} übernommen.");
							fetchObject = fetchObject.Take(this.MaxProducts.Value);
						}

						// ToArray forces the whole pipeline to run inside the using blocks, so the
						// session and unit of work are still open while items are fetched, run
						// through plugins and changed by the source service.
						return fetchObject
							.Select(x =>
							{
								return this.ExecutePluginServices(supplier, x);
							})
							.Where(z => z != null)
							.Select(supplierProductSourceService.ChangeSupplierProduct)
							.Select(x =>
							{
								this.OnProgressChanged(supplier, ++count, totalCount, start, "Daten aus Quelle abrufen: ");
								return x;
							})
							.ToArray();
					}
					catch (AggregateException ex)
					{
						logSession.LogError($@"Fehler beim Datenaburf, '{ex.Message}'", ex: ex);
						logger.ErrorFormat(@"Fehler beim Datenabruf, " + ex.Message, ex);
						foreach (var innerException in ex.InnerExceptions)
						{
							logSession.LogError("Tatsächlicher Fehler: {0}", innerException, innerException.Message);
							logger.ErrorFormat("Tatsächliche Fehler: {0}", innerException, innerException.Message);
						}

						throw;
					}
				}
			}
		}

		/// <summary>
		/// Handles DataSync and WholeRepositoryDataSync: it reads active Wawi supplier articles as
		/// SupplierProduct objects and gives them to the source to match. It seeds the shared
		/// progress state, then delegates to FetchProducts. As in the fetch mode, sourceService is
		/// set before the null check, and a missing provider returns an empty array.
		/// </summary>
		private SupplierProduct[] ProcessSupplierSync(SupplierModel supplier, ICalculationService calculationService, ILieferant jtlSupplier, IStorageLogSession logSession, ISupplyConnectorSourcePlugin sourcePlugin, out ISourceService sourceService)
		{
			if (supplier == null) throw new ArgumentNullException(nameof(supplier));
			if (supplier.StockExchangeOperationMode != ExchangeOperationMode.DataSync && supplier.StockExchangeOperationMode != ExchangeOperationMode.WholeRepositoryDataSync) throw new ArgumentException(Resources.VcSupplierArticleDataExchange_ProcessSupplierFetch_Falscher_Abruf_Modus, nameof(SupplierModel.StockExchangeOperationMode));

			var supplierProductSourceService = supplier.GetDependencyResolver().TryResolve<ISupplierProductFetchSourceService>(supplier.Id);
			sourceService = supplierProductSourceService;

			if (supplierProductSourceService == null)
			{
				logSession.LogError("Kein Provider für die Datenquelle verfügbar. Keine Lizenz Vorhanden? Abbruch");
				logger.WarnFormat(CultureInfo.CurrentCulture, "Kein Provider für die Datenquelle verfügbar. Abbruch.");

				return Enumerable.Empty<SupplierProduct>().ToArray();
			}

			// ReSharper disable once PossibleNullReferenceException
			supplierProductSourceService.StartProcessing();
			// Not in a using block; the finally below disposes it after FetchProducts has already
			// materialized its list.
			var uow = new UnitOfWork<VcDbContext>(this.GetDependencyResolver().Resolve<IScContextFactory>().Create(Tenant));
			try
			{
				var count = 0;
				var start = DateTime.Now;

				// Read all Products from Wawi
				var wawiDbService = this.GetDependencyResolver().Resolve<IJtlWawiDatabaseService>();

				logger.DebugFormat("Rufe Artikel aus der Wawi ab");

				SupplierProduct[] wawiArticles;
				SupplierProduct[] jtlSupplierProducts;
				int totalCount;

				using (var wawiContext = wawiDbService.GetElementByTenant<IProductService>(this.Tenant))
				{
					// Without a Sync restriction (WholeRepositoryDataSync) every active supplier article is
					// read; in Sync mode the filter narrows to the matched Wawi supplier unless
					// the plugin supports several suppliers.
					Expression<Func<ILieferArtikel, bool>> filter = x => x.Artikel.Aktiv;
					// In DataSync without multi-supplier support, only the matched Wawi supplier's
					// articles are read. ProcessSupplierAsync returns early when jtlSupplier is
					// null without that feature, so jtlSupplier is non-null in this branch.
					if (supplier.StockExchangeOperationMode == ExchangeOperationMode.DataSync)
					{
						if (sourcePlugin.SupportedSourceFeatures.Contains(SupplyConnectFeature.MultiSupplierSupport))
							filter = x => x.Artikel.Aktiv;
						else
							filter = x => x.LieferantId == jtlSupplier.LieferantId && x.Artikel.Aktiv;
					}

					// Counted with the same filter as the query below so the progress denominator
					// matches the number of articles read.
					totalCount = wawiContext.LieferArtikel.AsQueryable().Count(filter);
					var additionalFields = supplierProductSourceService.AdditionalIdentifierFields.ToArray();

					// The filter runs in the database query; ToArray then materializes the rows so
					// that TransformProduct, a plain C# method, runs in memory.
					wawiArticles = wawiContext.LieferArtikel
						.AsQueryable()
						.Where(filter)
						.ToArray()
						.Select(x => this.TransformProduct(x, additionalFields))
						.Where(z => z != null)
						.Select(x =>
						{
							this.OnProgressChanged(supplier, ++count, totalCount, start, "Daten aus Wawi abrufen: ");
							return x;
						})
						.ToArray();
				}

				logger.DebugFormat("Artikel aus Wawi abgerufen. Anzahl: {0}", wawiArticles.Length);

				// Resets the shared counter to 0 and records this supplier's start time before the
				// source fetch begins reporting progress.
				_currentCount.Add(supplier.Id, 0);
				_currentStart.TryAdd(supplier.Id, DateTime.Now);
				jtlSupplierProducts = FetchProducts(supplier, calculationService, logSession, supplierProductSourceService, uow, wawiArticles, totalCount).ToArray();

				return jtlSupplierProducts;
			}
			finally
			{
				uow?.Dispose();
			}
		}

		/// <summary>
		/// Opens a source session with the unit of work's availability repository and initializes
		/// it by blocking poll. It then fetches products matched against the Wawi list. Nulls are
		/// filtered before the plugins run, the reverse of the fetch mode. Initialization failures
		/// return an empty list. Aggregate failures are logged and rethrown. ToList materializes
		/// the results before the session is disposed.
		/// </summary>
		private IEnumerable<SupplierProduct> FetchProducts(SupplierModel supplier, ICalculationService calculationService, IStorageLogSession logSession,
			ISupplierProductFetchSourceService supplierProductSourceService, UnitOfWork<VcDbContext> uow, SupplierProduct[] supplierProductsFromWawi, int totalCount)
		{
			var cancel = CancellationToken.None;
			using (var session = supplierProductSourceService.FetchProducts(calculationService, uow.GetRepository<IAvailabilityRepository>()))
			{
				Task task;
				try
				{
					task = session.InitializeSessionAsync(cancel);
				}
				catch (Exception ex)
				{
					logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler in der Session Initialisierung. Message: {0}", ex, ex.Flatten());
					return Enumerable.Empty<SupplierProduct>().ToArray();
				}

				try
				{
					while (!task.Wait(500))
					{
					}
				}
				catch (Exception ex)
				{
					logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler in der Session Initialisierung. Message: {0}", ex, ex.Flatten());
					return Enumerable.Empty<SupplierProduct>().ToArray();
				}

				try
				{
					logger.DebugFormat("Abruf der Artikel von der Quelle.");
					return session.Fetch(supplierProductsFromWawi)
						.Where(z => z != null)
						.Select(x => this.ExecutePluginServices(supplier, x))
						.Select(supplierProductSourceService.ChangeSupplierProduct)
						.Select(x =>
						{
							int number;
							// Read, increment and write stay together under the write scope so two
							// threads cannot read the same number; for example, a stored 41
							// becomes 42 and is reported as 42 of totalCount.
							using (_currentCount.EnterWriteScope())
							{
								_currentCount.TryGetValue(supplier.Id, out number);
								number++;
								_currentCount[supplier.Id] = number;
							}

							// GetOrAdd normally returns the start time seeded in
							// ProcessSupplierSync and only falls back to now if none exists.
							OnProgressChanged(supplier, number, totalCount, _currentStart.GetOrAdd(supplier.Id, DateTime.Now), "Daten aus Quelle abrufen: ");
							return x;
						}).ToList();
				}
				catch (AggregateException ex)
				{
					logSession.LogError("Fehler beim Datenaburf, '{0}'", ex: ex, ex.Flatten());
					logger.ErrorFormat(@"Fehler beim Datenabruf, {0}", ex, ex.Flatten());
					foreach (var innerException in ex.InnerExceptions)
					{
						logSession.LogError("Tatsächlicher Fehler: {0}", innerException, innerException.Flatten());
						logger.ErrorFormat("Tatsächliche Fehler: {0}", innerException, innerException.Message);
					}

					throw;
				}

			}
		}

		/// <summary>
		/// Maps one Wawi supplier article and its linked article into a new SupplierProduct:
		/// identifiers, currency, flush interval, net purchase price and delivery data, plus price
		/// entries built by _priceGenerator. The tax rate is copied only when the article also
		/// implements ILieferArtikel100000.
		/// </summary>
		private SupplierProduct TransformProduct(ILieferArtikel lieferArtikel, IEntityAdditionalField[] additionalFields)
		{
			var initialize = new SupplierProduct();
			using (initialize.Initialize())
			{
				var ext = lieferArtikel as ILieferArtikel100000;

				var artikel = lieferArtikel.Artikel;
				initialize.SupplierProductId = lieferArtikel.LiefArtikelId;
				initialize.ProductIdentifier.SupplierId = lieferArtikel.LieferantId;
				var supplierName = lieferArtikel.Lieferant?.Firma;
				// A missing company name becomes NoValue rather than a null string.
				initialize.ProductIdentifier.Supplier = supplierName == null ? May<string>.NoValue : supplierName;
				initialize.ProductIdentifier.SupplierProductNumber = lieferArtikel.LiefArtNr;
				initialize.ProductIdentifier.ProductId = lieferArtikel.ArtikelId;

				// Applies the source's additional identifier fields, collected in
				// ProcessSupplierSync, to the new product.
				FetchAdditionalField(initialize, additionalFields);

				initialize.Currency = lieferArtikel.Waehrung;
				initialize.FlushIntervall = lieferArtikel.AbnahmeIntervall;
				initialize.PurchasePrice = new BasicPrice(lieferArtikel.EkNetto, PricePurity.Net);
				if (ext != null) initialize.TaxRate = ext.MwSt;

				// Name fallback: a non-blank supplier article name wins; otherwise a non-blank
				// article name is flagged and copied further down. For example, Name "" with
				// Artikelname "Widget" gives the name "Widget".
				var leaveOldOne = false;
				if (!string.IsNullOrWhiteSpace(lieferArtikel.Name))
					initialize.SupplierProductName = lieferArtikel.Name;
				else if (!string.IsNullOrWhiteSpace(artikel?.Artikelname))
					leaveOldOne = true;

				initialize.TimeToDelivery = lieferArtikel.Lieferzeit;
				// Minimum purchase is set only when the Wawi value exists; otherwise the product
				// keeps its default.
				if (lieferArtikel.MindestAbnahme != null) initialize.MinimumPurchasing = lieferArtikel.MindestAbnahme.Value;

				if (artikel != null)
				{
					// Amazon, eBay and RRP values are treated as gross prices, while the retail
					// price VKNetto is treated as net.
					initialize.PriceContainer[PriceType.DefaultAmazonSalesPrice] =
						_priceGenerator.CreatePrice(artikel.AmazonVK, PricePurity.Gross);

					initialize.PriceContainer[PriceType.DefaultEbaySalesPrice] = _priceGenerator.CreatePrice(artikel.EbayPreis, PricePurity.Gross);
					initialize.PriceContainer[PriceType.RetailPrice] = _priceGenerator.CreatePrice(artikel.VKNetto, PricePurity.Net);
					initialize.PriceContainer[PriceType.RecommdedRetailPrice] = _priceGenerator.CreatePrice(artikel.UVP, PricePurity.Gross);

					initialize.OverSalesAllowed = artikel.OverSalesAllowed;
					// Each identifier is copied only when non-empty, so empty Wawi fields leave
					// the product's identifier unset.
					if (!string.IsNullOrEmpty(artikel.EAN))
						initialize.ProductIdentifier.Ean = artikel.EAN;
					if (!string.IsNullOrEmpty(artikel.Artikelnummer))
						initialize.ProductIdentifier.ProductNumber = artikel.Artikelnummer;
					if (!string.IsNullOrEmpty(artikel.HAN))
						initialize.ProductIdentifier.ManufactorProductNumber = artikel.HAN;
					if (!string.IsNullOrEmpty(artikel.HerstellerName))
						initialize.ProductIdentifier.Manufactor = artikel.HerstellerName;
					if (!string.IsNullOrEmpty(artikel.UPC))
						initialize.ProductIdentifier.Upc = artikel.UPC;
					if (!string.IsNullOrEmpty(artikel.ASIN))
						initialize.ProductIdentifier.Asin = artikel.ASIN;
					if (!string.IsNullOrEmpty(artikel.ISBN))
						initialize.ProductIdentifier.Isbn = artikel.ISBN;

					// Any exception while reading the article name is swallowed, leaving the
					// product name unset.
					try
					{
						if (leaveOldOne && !string.IsNullOrEmpty(artikel.Artikelname))
							initialize.SupplierProductName = artikel.Artikelname;
					}
					catch (Exception)
					{
						// ignored
					}
				}
			}

			return initialize;
		}

		/// <summary>
		/// Does nothing unless SetSupplierLock grants this supplier's lock; the finally releases it
		/// on every path after that, including early returns. Steps run in a fixed order: tax
		/// rates, percents and calculation service first, then the Wawi supplier and plugin checks,
		/// then the mode-specific read. Price plugins, cleanup and pre-save follow, then saving and
		/// post-processing. Exceptions are logged and rethrown to the caller's error handling.
		/// </summary>
		private async Task ProcessSupplierAsync(SupplierModel supplier, CancellationToken cancellationToken = default)
		{
			var runningJobs = new RunningJobs();
			if (runningJobs.SetSupplierLock(supplier, true))
			{
				using (var logService = this.GetDependencyResolver().Resolve<IStorageLogService>())
				{
					using (var logSession = logService.StartSupplierProductSession($"Sc QuickSync Syncing Lieferant: {supplier.Name}", keywords: new[] { "Supply-Connect", "QuickSync", Tenant, supplier.Name }))
					{
						try
						{
							var swOverall = Stopwatch.StartNew();
							// Result blocks until the tax rates are available; its two items
							// initialize the supplier-tagged calculation service before any
							// product is read.
							var taxRates = this.GetTaxRates(supplier);
							this.InitPercents(supplier);

							var calculationService = this.GetDependencyResolver().Resolve<ITaggedServiceResolver>().Resolve<ICalculationService>(supplier.Id);
							calculationService.Initialize(supplier, supplier.PriceCalculations, taxRates.Result.Item1, taxRates.Result.Item2, logSession);

							var jtlSupplier = this.GetJtlSupplier(supplier, logSession);

							// Three guards stop the run: no source plugin, no Wawi supplier
							// without multi-supplier support, or a plugin lacking the QuickSync
							// feature. The last one logs only at debug level.
							var sourcePlugin = this.InitializePluginSystem(supplier, logSession, jtlSupplier);
							if (sourcePlugin == null)
							{
								logSession.LogError("Kein Quell Verarbeitungs Plugin vorhanden. Daher Abbruch");
								logger.ErrorFormat("Kein Quell Verarbeitungs Plugin vorhanden. Daher Abbruch. Lieferant: {0}", supplier.Name);
								return; // Plugin not loaded, non supported source selected.
							}
							else if (jtlSupplier == null && !sourcePlugin.SupportedSourceFeatures.Contains(SupplyConnectFeature.MultiSupplierSupport))
							{
								logSession.LogError("Für den Lieferanten konnte kein Passender Wawi Lieferant gefunden werden");
								logger.ErrorFormat("Für den Lieferanten {0} wurde kein Wawi Lieferant gefunden", supplier.Name);
								return; // No Supplier found
							}
							else if (!sourcePlugin.SupportedSourceFeatures.Contains(SupplyConnectFeature.QuickSync))
							{
								logger.DebugFormat("Für den Lieferanten {0} findet keine Verarbeitung statt, dass Modul sieht es nicht vor", supplier.Name);
								return; // Supplier don't want to be processed now.
							}

							SupplierProduct[] vendorArticles;
							ISourceService sourceService;
							switch (supplier.StockExchangeOperationMode)
							{
								case ExchangeOperationMode.DataFetch:
									vendorArticles = this.ProcessSupplierFetch(supplier, calculationService, jtlSupplier, logSession, sourcePlugin, out sourceService);
									break;
								case ExchangeOperationMode.DataSync:
								case ExchangeOperationMode.WholeRepositoryDataSync:
									vendorArticles = this.ProcessSupplierSync(supplier, calculationService, jtlSupplier, logSession, sourcePlugin, out sourceService);
									break;

								case ExchangeOperationMode.NotSupported:
									logger.InfoFormat("Nicht Unterstützter OperationsModus. Bitte Einstellungen Prüfen und erneut Speichern. Abbruch");
									logSession.LogWarning($"Nicht Unterstützter OperationsModus. Bitte Einstellungen Prüfen und erneut Speichern. Abbruch");
									return;

								default:
									throw new ArgumentOutOfRangeException("Der Verarbeitungsmodus wird nicht unterstützt");
							}

							var vendorProducts = vendorArticles.ToArray();
							logger.DebugFormat("Anzahl Artikel aus Quelle gezogen: {0}", vendorProducts.Length);
							// RRP cleanup runs after the mass price plugins, so it compares
							// against their calculated retail prices; pre-save plugins then see
							// the cleaned array.
							vendorProducts = this.PostImportPriceCalculationPlugins(logSession, supplier, vendorProducts);
							vendorProducts = vendorProducts.Select(x => CleanUpRecommdedRetailPrices(supplier, x, calculationService)).ToArray();
							vendorProducts = this.PreSaveArticles(supplier, vendorProducts);

							// Checks the array returned by the read step; when it is empty, the
							// source is told processing has finished and nothing is saved.
							if (!vendorArticles.Any())
							{
								logger.InfoFormat("Keine Artikel zur Speicherung vorhanden. Abbruch");
								logSession.LogWarning($"Keine Artikel zur Speicherung vorhanden, daher Abbruch der Verarbeitung");
								if (sourceService != null)
									await sourceService.TrackProcessingFinishAsync(cancellationToken).ConfigureAwait(false);
								return;
							}

							this.SaveSupplierProducts(supplier, vendorProducts, logSession);

							// Post-processing receives the array from the read step, not the
							// result of the pre-save plugins. The wait polls every 500 ms until
							// all post-processing tasks finish.
							var tsk = this.PostProcessing(supplier, vendorArticles);
							while (!tsk.Wait(500))
							{
							}

							swOverall.Stop();
							await sourceService.TrackProcessingFinishAsync(cancellationToken).ConfigureAwait(false);
							logger.InfoFormat("{1}) Verarbeitung in Insgesamt {0} Abgeschlossen.", swOverall.Elapsed, supplier.Name);
						}
						catch (Exception ex)
						{
							logSession.LogError("Fehler in der Verarbeitung beim Lieferanten: {0}", ex: ex, ex.Flatten());
							logger.ErrorFormat("Fehler in der Verarbeitung beim Lieferanten {1}: {0}", ex, ex.Message, supplier.Name);
							throw;
						}
						finally
						{
							// Releases the supplier lock taken at the start, whether processing
							// finished, returned early or threw.
							runningJobs.SetSupplierLock(supplier, false);
						}
					}
				}
			}
			else
				await Task.CompletedTask;
		}

		/// <summary>
		/// Runs the post-import price services in ascending Sort order, each replacing the whole
		/// array. A failing plugin is logged and skipped, so the next one receives the previous
		/// array. For example, with sorts 1, 2 and 3 where plugin 2 throws, plugin 3 gets plugin
		/// 1's output.
		/// </summary>
		private SupplierProduct[] PostImportPriceCalculationPlugins(IStorageLogSession logSession, SupplierModel supplier, SupplierProduct[] articleArray)
		{
			logSession.LogDebug("Starte Mass Price Calculation Plugins");
			logger.InfoFormat("{0}) Starte Mass Price Calculation Plugins", supplier.Name);
			var sw = Stopwatch.StartNew();

			var articleCalculationService = this.GetDependencyResolver().Resolve<ITaggedServiceResolver>().Resolve<ICalculationService>(supplier.Id);
			foreach (var plugin in supplier.Plugins.OrderBy(x => x.Sort))
			{
				try
				{
					var t = plugin.GetDependencyResolver().TryResolve<IPostImportPriceCalculationService>(plugin.Id);
					if (t != null)
						articleArray = t.Process(articleArray, this.Tenant, articleCalculationService).ToArray();
				}
				catch (Exception ex)
				{
					logger.ErrorFormat("{1}) Fehler beim Ausführen eines Mass Price Calculation", ex, ex.Flatten(), supplier.Name);
				}
			}
			logSession.LogDebug($"Mass Price Calculation Plugins nach '{sw.Elapsed:g}' abgeschlossen");
			logger.InfoFormat("{1}) Verarbeitung in Insgesamt {0} Abgeschlossen.", sw.Elapsed, supplier.Name);

			return articleArray;
		}

		/// <summary>
		/// Collects the pre-import price tasks of all plugins for one article in Sort order and
		/// combines them with WhenAll. If resolving fails, the loop stops but the tasks already
		/// collected are still returned. With no tasks, the combined task is already complete.
		/// </summary>
		private Task PluginPriceCalculationServices(SupplierModel supplier, SupplierProduct article)
		{
			IList<Task> result = new List<Task>();

			try
			{
				var articleCalculationService = this.GetDependencyResolver().Resolve<ITaggedServiceResolver>().Resolve<ICalculationService>(supplier.Id);
				foreach (var plugin in supplier.Plugins.OrderBy(x => x.Sort))
				{
					var t = plugin.GetDependencyResolver().TryResolve<IPreImportPriceCalculationService>(plugin.Id)?.Process(article, this.Tenant, articleCalculationService);
					if (t != null)
						result.Add(t);
				}
			}
			catch (Exception ex)
			{
				logger.ErrorFormat("{1}) Fehler beim Ausführen eines Image Crawler Jobs. Message: {0}", ex, ex.Flatten(), supplier.Name);
			}

			return Task.WhenAll(result);
		}

		/// <summary>
		/// Blocks until every pre-import price task for the item has finished and returns the same
		/// instance; a faulted task makes Wait throw AggregateException into the fetch pipeline's
		/// catch blocks.
		/// </summary>
		private SupplierProduct ExecutePluginServices(SupplierModel supplier, SupplierProduct item)
		{
			var tsk = this.PluginPriceCalculationServices(supplier, item);
			tsk.Wait();
			return item;
		}

		/// <summary>
		/// Runs pre-save plugins in the list's order, not by Sort. A plugin without the service
		/// leaves the array unchanged, and a throwing plugin is logged while the previous array is
		/// kept.
		/// </summary>
		private SupplierProduct[] PreSaveArticles(SupplierModel supplier, SupplierProduct[] supplierProducts)
		{
			foreach (var plugin in supplier.Plugins)
			{
				try
				{
					supplierProducts = plugin.GetDependencyResolver().TryResolve<IPreImportSupplierProductProcessingService>(plugin.Id)?.PreProcess(supplierProducts, this.Tenant).ToArray() ?? supplierProducts;
				}
				catch (Exception ex)
				{
					logger.ErrorFormat("{1}) Fehler beim Ausführen eines Quick Sync Pre Processing Plugins. Message: {0}", ex, ex.Flatten(), supplier.Name);
				}
			}

			return supplierProducts;
		}

		/// <summary>
		/// Starts every plugin's post-processing on the same materialized array and returns one
		/// task covering all of them; plugins that fail to start are logged and left out.
		/// </summary>
		private Task PostProcessing(SupplierModel supplier, IEnumerable<SupplierProduct> items)
		{
			IList<Task> result = new List<Task>();
			var supplierArticles = items.ToArray();

			foreach (var plugin in supplier.Plugins)
			{
				try
				{
					var t = plugin.GetDependencyResolver().TryResolve<IPostImportSupplierProductProcessingService>(plugin.Id)
						?.PostProcess(supplierArticles, this.Tenant);
					if (t != null)
						result.Add(t);
				}
				catch (Exception ex)
				{
					logger.ErrorFormat("{1}) Fehler beim Ausführen eines QuickSync Post Processing Plugins", ex, ex.Flatten(), supplier.Name);
				}
			}

			return Task.WhenAll(result);
		}

		/// <summary>
		/// Configures a supplier product store service for this tenant, forwards its progress and
		/// registers the supplier's property-ignore rules. It then processes the products and
		/// blocks until storage finishes.
		/// </summary>
		private void SaveSupplierProducts(SupplierModel supplier, IEnumerable<SupplierProduct> vendorArticles, IStorageLogSession logSession)
		{
			var swOverall = Stopwatch.StartNew();
			var storageManagerService = this.GetDependencyResolver().Resolve<IStorageManagerService>();
			logger.InfoFormat("{0}) Starte Speicherung der Lieferanten daten", supplier.Name);
			using (var storageService = storageManagerService.GetStorageService<ISupplierProductStoreService>())
			{
				storageService.IdentifierFields = null;
				storageService.Tenant = this.Tenant;
				storageService.UseSystemLanguage = true;
				storageService.VisibleInShop = false;

				storageService.ExecuteWorkflows = Settings.Default.ExecuteWorkflows;
				storageService.ExecuteProductChangedWorkflow = true;

				storageService.SetJobLogSession(logSession);
				storageService.AllowToCreateNewSupplierContraints = true;

				// Thread pool size and retry count are overridden only when the supplier defines
				// them.
				if (supplier.MaxThreads != null)
					storageService.MaxThreadPoolSize = (int)supplier.MaxThreads.Value;
			    if (supplier.MaxErrorRetry != null)
				    storageService.MaxErrorRetry = (int)supplier.MaxErrorRetry.Value;

				// The handler runs OnProgressChanged on the thread pool and returns that task; it
				// is detached after saving.
				Torlenex.Utils.Service.AsyncEventHandler<ProgressChangedEventArgs> tmp = (sender, args) =>
					Task.Run(() => { this.OnProgressChanged(supplier, args.Percent.GetValueOrDefault(), args.RemainingTime, "Speichere Daten", false); });
				storageService.ProgressChanged += tmp;

				var expressionService = this.GetDependencyResolver().TryResolve<IExpressionService>();

				if (expressionService != null)
				{
					// Every ignore entry is resolved separately: an unknown type or an expression
					// that cannot be built logs a warning and skips that entry. An exception is
					// logged and the loop moves on to the next entry.
					foreach (var propertyIgnoreModel in supplier.PropertiesIgnore)
					{
						try
						{
							// Passing false makes Type.GetType return null instead of throwing
							// when the type name cannot be resolved.
							var typeToCheck = Type.GetType(propertyIgnoreModel.EntityType, false);
							if (typeToCheck == null)
							{
								logSession.LogWarning(
									"Der Typ " + propertyIgnoreModel.EntityType +
									" ist Unbekannt. Kann daher nicht für die Eigenschafts Ignorierung in betracht gezogen werden.",
									null);
								continue;
							}

							var expressionValue =
								expressionService.GenerateMemberExpression(typeToCheck, propertyIgnoreModel.PropertyName);
							if (expressionValue == null)
							{
								logSession.LogWarning(
									"Für den Typ " + typeToCheck.FullName + " und der Eigenschaft " +
									propertyIgnoreModel.PropertyName +
									" konnte keine Ausschluss Regel erstellt werden.", null);
								continue;
							}

							// A false result means an ignore rule for this member was already
							// registered, which is only logged at debug level.
							if (storageService.IgnoreProperty(expressionValue) == false)
								logSession.LogDebug("Für den Typ " + typeToCheck.FullName + " und der Eigenschaft " +
								                    propertyIgnoreModel.PropertyName +
								                    " wurde bereits eine Ignore Regel hinzugefügt.");
						}
						catch (Exception ex)
						{
							logger.ErrorFormat("Fehler beim Ausschluss von Eigenschaften zum Updaten, {0}", ex, ex.Flatten());

							logSession.LogError("Beim Ausschließen von Eigenschaften kamm es zu einem Unbekannten Fehler",
								ex);
						}
					}
				}
				else
					logSession.LogError(
						"Es ist kein IExpressionService zur Verfügung, daher können keine Eigenschaften vor ein Update geschützt werden.");

				// Polls every 500 ms until the storage service has processed all products, then
				// removes the progress handler.
				var tsk = storageService.ProcessSupplierProducts(vendorArticles);

				while (!tsk.Wait(500))
				{
				}

				storageService.ProgressChanged -= tmp;
			}
			logger.InfoFormat("{1}) Speichern in {0} fertiggestellt.", swOverall.Elapsed, supplier.Name);
		}

		#endregion
	}
}
