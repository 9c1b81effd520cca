/*
 * Abstract base for scheduler jobs that run a supplier data exchange for one tenant. Execute sets
 * up the startup services and reads the tenant from the job context. It can also register a
 * numeric login tenant, then resolves the optional additional-field service and blocks on the
 * subclass's ExecuteInternalAsync. Subclasses call FetchVendors to load suppliers,
 * InitializePluginSystem to register licensed plugins, and DoActionWithErrorHandlingAsync to run
 * per-supplier work, which stores start time, duration and error through UpdateVendorStateAsync.
 * Tenant and MaxProducts are instance state, and Tenant must already be set by Execute before any
 * helper that opens a tenant database runs.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Entity;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;
using Catel;
using Catel.IoC;
using Catel.Messaging;
using Catel.Services;
using Common.Logging;
using JetBrains.Annotations;
using Torlenex.Core;
using Torlenex.Core.Database;
using Torlenex.Core.Services.Model;
using Torlenex.Core.Store;
using Torlenex.Core.Store.Model;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Services;
using Torlenex.QuareZo3.AddInView;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Plugins;
using Torlenex.Projects.SupplyConnect.Services;
using Torlenex.Projects.SupplyConnect.Storage;
using Torlenex.Utils;
using PluginModel = Torlenex.Projects.SupplyConnect.Data.PluginModel;
using Torlenex.JTLWawi.Features.V100000;
using Torlenex.JTLWawi.Modell.V100010;
using Torlenex.Projects.SupplyConnect.Properties;
using Torlenex.Core.Services;

namespace Torlenex.Projects.SupplyConnect;

/// <summary>
/// Base class for building a exchange job 
/// </summary>
public abstract class VcExchangeJob : SchedulerJobAddInView
{
    /// <summary>
    /// The entity additional field service.
    /// </summary>
    [CanBeNull]
    private IEntityAdditionalFieldService? _entityAdditionalFieldService;
    /// <summary>
    /// Last reported rounded percentage per supplier Id, used to suppress repeated progress reports
    /// with the same value.
    /// </summary>
    private readonly IDictionary<Guid, decimal> _lastPercent = new Dictionary<Guid, decimal>();
    /// <summary>
    /// Guards _lastPercent inside the count-based OnProgressChanged overload.
    /// </summary>
    private readonly object _lastPercentLockObject = new();

    protected VcExchangeJob()
    {
        // Registers the project's resource type as a language source so that its localized strings
        // can be resolved through ILanguageService.
        var languageService = this.GetDependencyResolver().Resolve<ILanguageService>();
        languageService.RegisterLanguageSource(new LanguageResourceTypeSource<Properties.Resources>());
    }

    /// <summary>
    /// Executes the job for the current tenant.
    /// </summary>
    /// <param name="context">The context.</param>
    /// <param name="cancellationToken">The cancellation token.</param>
    protected abstract Task ExecuteInternalAsync(SchedulerContextData context, CancellationToken cancellationToken);

    /// <summary>
    /// Get the logger instance
    /// </summary>
    private static ILog logger => LogManager.GetLogger(typeof(VcExchangeJob));

    /// <summary>
    /// Gets or sets a value indicating whether this <see cref="VcExchangeJob"/> is running.
    /// </summary>
    public override bool IsRunning { get; set; }

    /// <summary>
    /// Gets a value indicating whether this <see cref="VcExchangeJob"/> is enabled.
    /// </summary>
    public override bool Enabled => Settings.Default.Enabled;

    /// <summary>
    /// Gets the tenant which is currently processing
    /// </summary>
    public string Tenant { get; protected set; }

    /// <summary>
    /// Gets the maximum number of products that can be extracted by the licensed plugins.
    /// </summary>
    protected int? MaxProducts { get; private set; }

    /// <summary>
    /// Reloads this instance.
    /// </summary>
    public override void Reload()
    {
        // Enabled reads Settings.Default.Enabled, so a changed setting only takes effect after
        // this reload.
        Settings.Default.Reload();
    }

    /// <summary>
    /// Fetches the additional field.
    /// </summary>
    /// <param name="product">The product.</param>
    /// <param name="additionalFields">The additional fields.</param>
    protected void FetchAdditionalField(IProductIdentifier product, IEntityAdditionalField[] additionalFields)
    {
        // The service is null until Execute resolves it with TryResolve; if it is not registered,
        // no fields are fetched and the product is left unchanged.
        if (_entityAdditionalFieldService == null) return;

        if (!additionalFields.Any())
            return;

        foreach (IEntityAdditionalField additionalField in additionalFields)
        {
            try
            {
                // Fields the service does not support for this product are skipped without a log
                // entry.
                if (_entityAdditionalFieldService.IsEntitySupported(Tenant, product, additionalField) == false)
                {
                    continue;
                }
                // Blocks synchronously on the async lookup; ConfigureAwait(false) keeps the
                // continuation off any captured synchronization context.
                var value = _entityAdditionalFieldService.GetValueAsync<string>(Tenant, product, additionalField)
                    .ConfigureAwait(false)
                    .GetAwaiter()
                    .GetResult();

                // Null or empty values are not added, so the product only receives fields that
                // have content.
                if (!string.IsNullOrEmpty(value))
                    product.AdditionalFieldIdentifier.Add(additionalField, value);
            }
            catch (Exception ex)
            {
                // A failure on one field is logged as a warning and the loop goes on with the next
                // field.
                logger.WarnFormat(CultureInfo.CurrentCulture, "Fehler beim Ermitteln des Feldes. Nachricht: {0}", ex, ex.Flatten());
            }
        }
    }

    /// <summary>
    /// Calculates the maximum threads to use
    /// </summary>
    /// <param name="supplier">The supplier.</param>
    /// <param name="count">The count.</param>
    /// <param name="store">The store.</param>
    /// <param name="calcThreshold">The calculate threshold.</param>
    /// <param name="minPoolSize">Minimum pool size</param>
    protected static void CalculateMaxThreads(SupplierModel supplier, int count, IStoreService store,
        decimal calcThreshold = 16, int minPoolSize = 1)
    {
        // calcThreshold must lie between 5 and 50, otherwise Argument throws before the pool size
        // is touched.
        Argument.IsNotOutOfRange(() => calcThreshold, 5, 50);

        decimal itemCount = Convert.ToDecimal(count);
        decimal poolSize = Convert.ToDecimal(store.MaxThreadPoolSize);

        // Uses the store's current MaxThreadPoolSize as the divisor; a value of zero makes the
        // decimal division throw DivideByZeroException.
        decimal itemsPerThread = itemCount / poolSize;

        // Example: count 100 with pool 10 gives 10 items per thread, below 16, so the pool becomes
        // Round(100/16 = 6.25) = 6. With count 1000 the ratio is 100, so the pool is set to
        // supplier.MaxThreads if present, otherwise left unchanged. Math.Round rounds halves to
        // even, so 40/16 = 2.5 gives 2.
        if (itemsPerThread < calcThreshold)
            store.MaxThreadPoolSize = Convert.ToInt32(Math.Round(itemCount / calcThreshold, 0));
        else if (supplier.MaxThreads.HasValue)
            store.MaxThreadPoolSize = supplier.MaxThreads.Value;

        // Small counts can round to zero, e.g. count 5 gives Round(0.3125) = 0, which is raised to
        // minPoolSize.
        if (store.MaxThreadPoolSize < minPoolSize)
            store.MaxThreadPoolSize = minPoolSize;

        // Applied after the minimum, so a supplier limit below minPoolSize wins; e.g. MaxThreads 1
        // with minPoolSize 2 ends at 1.
        if (supplier.MaxThreads.HasValue && store.MaxThreadPoolSize > supplier.MaxThreads.Value)
            store.MaxThreadPoolSize = supplier.MaxThreads.Value;

        // Without a supplier limit the pool is capped at 10.
        if (!supplier.MaxThreads.HasValue && store.MaxThreadPoolSize > 10)
            store.MaxThreadPoolSize = 10;
    }

    /// <summary>
    /// Sealed so that subclasses place their work in ExecuteInternalAsync and always get this setup
    /// sequence first.
    /// </summary>
    public sealed override void Execute(SchedulerContextData context)
    {
        // Failures in InitUtils and InitCore are only written to Trace and execution continues;
        // the service registration calls below are not caught and would end Execute.
        try
        {
            logger.DebugFormat(CultureInfo.CurrentCulture, "Init Utils");
            VcStartup.InitUtils();
        }
        catch (Exception ex)
        {
            Trace.WriteLine(global::Catel.ExceptionExtensions.Flatten(ex));
        }

        try
        {
            logger.DebugFormat(CultureInfo.CurrentCulture, "Init Core");
            VcStartup.InitCore();
        }
        catch (Exception ex)
        {
            Trace.WriteLine(global::Catel.ExceptionExtensions.Flatten(ex));
        }


        logger.DebugFormat(CultureInfo.CurrentCulture, "Init Services");
        VcStartup.InitializeServiceRegistrations();
        VcStartupCore.InitializeServiceRegistrations();
        logger.DebugFormat(CultureInfo.CurrentCulture, "Init");
        VcStartup.Intialize();

        // Tenant must be set before ExecuteInternalAsync runs, because the database helpers open
        // contexts and services by this value.
        Tenant = context.GetValue<string>("Tenant");

        var tId = 0;
        // Without a tenant the job logs an info message and returns without running any work.
        if (string.IsNullOrEmpty(Tenant))
        {
            logger.InfoFormat(CultureInfo.CurrentCulture, "Kann Job nicht ausführen, kein Mandant übergeben");
            return;
        }

        logger.DebugFormat(CultureInfo.CurrentCulture, "Starte Verarbeitung auf Mandant: {0}", Tenant);

        // JobDataTenantId is optional; a missing, non-numeric or zero value skips the login tenant
        // registration.
        if (int.TryParse(context.GetValue<string>("JobDataTenantId"), out tId))
        {
            if (tId != 0)
            {
                var loginService = this.GetDependencyResolver().Resolve<ILoginTenantManager>();
                loginService.RegisterServiceTenant(tId);
            }
        }

        // TryResolve may yield null, in which case FetchAdditionalField becomes a no-op for this
        // run.
        _entityAdditionalFieldService = this.GetDependencyResolver().TryResolve<IEntityAdditionalFieldService>();

        // Blocks on the async work; GetAwaiter().GetResult() rethrows the original exception
        // rather than an AggregateException, so failures leave Execute unwrapped.
        ExecuteInternalAsync(context, CancellationToken.None).GetAwaiter().GetResult();
        Trace.WriteLine("Trace Output");
        // The thread is held for five seconds after the work and the trace line complete.
        Thread.Sleep(5000);
    }

    /// <summary>
    /// Reports the errors and rethrows the exception
    /// </summary>
    /// <param name="ex">The ex.</param>
    /// <param name="module">The module which leads to the error</param>
    /// <param name="rethrow">if set to <c>true</c> [rethrow].</param>
    protected async Task ReportErrorAsync(Exception ex, string module, bool rethrow = true)
    {
        // Writes the flattened exception to Trace and the error log, then passes it to the error
        // reporting service if one is registered, tagged with "Supply-Connect" and the module.
        Trace.WriteLine("QuareZo Trace: Error " + ex.Flatten());
        logger.ErrorFormat(CultureInfo.CurrentCulture, "Unbekannter Fehler. Message: {0}", ex, ex.Flatten());
        var errorService = this.GetDependencyResolver().TryResolve<Torlenex.Utils.Service.ErrorReporting.IErrorReportingService>();

        if (errorService != null)
            await errorService.ProcessErrorAsync(ex, new[] { "Supply-Connect", module });

        // The two-second delay runs whether or not the exception is rethrown.
        await Task.Delay(2 * 1000);

        // When rethrow is true the exception is thrown to the caller;
        // DoActionWithErrorHandlingAsync passes false so that the failure stays contained.
        if (rethrow)
            throw ex;
    }

    /// <summary>
    /// Executes the action with error handling.
    /// </summary>
    /// <param name="entity">The record entity.</param>
    /// <param name="action">The action.</param>
    /// <param name="module">The module which leads to the exception</param>
    /// <exception cref="ArgumentNullException">action</exception>
    protected async Task DoActionWithErrorHandlingAsync(SupplierModel entity, [NotNull] Func<SupplierModel, CancellationToken, Task> action, string module, CancellationToken cancellationToken)
    {
        // Checked before the stopwatch starts, so a null action throws without updating the vendor
        // state.
        if (action == null) throw new ArgumentNullException(nameof(action));
        Stopwatch sw = Stopwatch.StartNew();
        DateTime? lastState = null;
        string? lastError = null;
        try
        {
            // Set before the action runs, so LastImport records the start of the attempt even when
            // the action fails.
            lastState = DateTime.UtcNow;
            await action(entity, cancellationToken);
        }
        catch (Exception ex)
        {
            // The flattened message becomes the vendor's LastError, and ReportErrorAsync is told
            // not to rethrow, so the caller can continue with the next supplier.
            lastError = ex.Flatten();
            await ReportErrorAsync(ex, module, false);
        }
        finally
        {
            // The finally block writes the state on success and on failure; the duration is stored
            // as raw Stopwatch ticks, whose length depends on Stopwatch.Frequency.
            sw.Stop();
            var lastDuration = sw.ElapsedTicks;
            await UpdateVendorStateAsync(entity.Id, lastState, lastDuration, lastError, cancellationToken).ConfigureAwait(false);
        }
    }

    /// <summary>
    /// Initializes the Database
    /// </summary>
    protected Task InitDatabase()
    {
        Trace.WriteLine("QuareZo Trace: Init Database");
        // Runs on the thread pool; the using block is empty, so the only effect is obtaining and
        // disposing the tenant's main service element, with the time taken logged.
        return Task.Run(() =>
         {
             var watch = Stopwatch.StartNew();
             logger.DebugFormat("Initialisiere JTL Wawi Database");

             var dbService = this.GetDependencyResolver().Resolve<IJtlWawiDatabaseService>();

             using (dbService.GetElementByTenant<IMainService>(Tenant!))
             {
             }

             watch.Stop();
             logger.DebugFormat("JTL Wawi Database in '{0}' Initialisiert.", watch.Elapsed);
             Trace.WriteLine("QuareZo Trace: Init Database Finished");
         });
    }

    /// <summary>
    /// Updates the vendor state using the specified context.
    /// </summary>
    /// <param name="vendorId">The vendor identifier.</param>
    /// <param name="lastState">The last state.</param>
    /// <param name="lastDuration">The last duration.</param>
    /// <param name="lastError">The last error.</param>
    protected async Task UpdateVendorStateAsync(Guid vendorId, DateTime? lastState, long? lastDuration, string? lastError, CancellationToken cancellationToken)
    {
        // Opens a fresh context for the current tenant on every call and disposes it after saving.
        using (var ctx = this.GetDependencyResolver().Resolve<IScContextFactory>().Create(Tenant))
        {
            // SingleOrDefault throws if more than one vendor has this Id; if none exists, nothing
            // is written.
            var vendor = await ctx.Vendors.SingleOrDefaultAsync(x => x.Id == vendorId, cancellationToken).ConfigureAwait(false);

            if (vendor != null)
            {
                // All three values are overwritten, so a successful run (lastError null) clears an
                // earlier error.
                vendor.LastError = lastError;
                vendor.LastDuration = lastDuration;
                vendor.LastImport = lastState;

                await ctx.SaveChangesAsync(cancellationToken).ConfigureAwait(false);
            }
        }
    }

    /// <summary>
    /// Fetches the vendors.
    /// </summary>
    /// <param name="context">The context.</param>
    /// <param name="ignoreMainCheck">The ignore main check.</param>
    protected SupplierModel[] FetchVendors(SchedulerContextData context, bool ignoreMainCheck = false)
    {
        // VendorId in the context is optional; a missing or unparsable value is treated as absent.
        Guid? vendorId = null;
        Guid parsedVendorId;
        var vendorIdString = context.GetValue<string>("VendorId");
        if (!string.IsNullOrEmpty(vendorIdString))
            if (Guid.TryParse(vendorIdString, out parsedVendorId))
                vendorId = parsedVendorId;

        using (var ctx = this.GetDependencyResolver().Resolve<IScContextFactory>().Create(Tenant))
        {
            // With force set to false, Entity Framework only runs the database initializer if it
            // has not already run for this context type.
            ctx.Database.Initialize(false);
            // Lazy loading is off, so the related collections are loaded explicitly below and stay
            // usable after the context is disposed.
            ctx.Configuration.LazyLoadingEnabled = false;
            var items = ctx.Vendors
                .Where(x => !x.DisabledUntil.HasValue || x.DisabledUntil < DateTime.UtcNow)
                .Where(x => vendorId.HasValue && ((!ignoreMainCheck && !x.RunOnMainScheduler) || ignoreMainCheck) && x.Id == vendorId.Value || (!vendorId.HasValue && x.RunOnMainScheduler))
                .OrderBy(x => x.Sort).ToArray();

            // Each collection is loaded with its own query per vendor.
            foreach (var elem in items)
            {
                ctx.Entry(elem).Collection(x => x.PriceCalculations).Load();
                ctx.Entry(elem).Collection(x => x.CategoryFilters).Load();
                ctx.Entry(elem).Collection(x => x.ProductFilters).Load();
                ctx.Entry(elem).Collection(x => x.Plugins).Load();
                ctx.Entry(elem).Collection(x => x.Properties).Load();
                ctx.Entry(elem).Collection(x => x.PropertiesIgnore).Load();
                ctx.Entry(elem).Collection(x => x.DeliveryStateModels).Load();
                ctx.Entry(elem).Collection(x => x.AvailibilityMappings).Load();
                ctx.Entry(elem).Collection(x => x.MappedSuppliers).Load();
            }

            // Runs after the first loop, because PriceCalculations must already be populated
            // before their beautifiers can be loaded.
            foreach (var elem in items.SelectMany(x => x.PriceCalculations))
            {
                ctx.Entry(elem).Collection(x => x.PriceBeatifiers).Load();
            }

            foreach (var elem in items.SelectMany(x => x.Plugins))
            {
                ctx.Entry(elem).Collection(x => x.Properties).Load();
            }

            // The entities leave the disposed context with all the collections loaded above filled
            // in.
            return items;
        }
    }

    /// <summary>
    /// Initializes the plugin system.
    /// </summary>
    /// <param name="supplier">The supplier.</param>
    /// <param name="logSession">The log session.</param>
    /// <param name="jtlSupplier">The JTL supplier.</param>
    protected ISupplyConnectorSourcePlugin? InitializePluginSystem(SupplierModel supplier, IStorageLogSession logSession, ILieferant jtlSupplier)
    {
        var addedPlugins = Enumerable.Empty<PluginModel>();

        // Materialized as an array so that the SingleOrDefault lookups below work on a fixed set
        // of the supplier's plugin rows.
        var plugins = supplier.Plugins.Concat(addedPlugins).ToArray();

        var pluginService = this.GetDependencyResolver().Resolve<IPluginService>();

        logger.InfoFormat(supplier.Name + ") Initialisiere Plugin System");
        logSession.LogInfo("Initialisiere Plugin System");
        IList<Task> tasks = new List<Task>();
        ISupplyConnectorSourcePlugin? sourcePlugin = null;

        // A source plugin is only looked up when the supplier names one; otherwise sourcePlugin
        // stays null.
        if (supplier.VendorSourcePluginId != Guid.Empty)
        {
            var sourcePlugins = pluginService.GetPlugins<ISupplyConnectorSourcePlugin>();
            foreach (var pluginData in sourcePlugins)
            {
                try
                {
                    // Unlicensed plugins and entries without an instance are skipped.
                    if (pluginData.IsLicensed == false)
                        continue;

                    var currentInstance = pluginData.Plugin;
                    if (currentInstance == null)
                        continue;

                    if (currentInstance.Identity != supplier.VendorSourcePluginId)
                        continue;

                    // MaxProducts accumulates over calls on this instance: 500 plus a plugin limit
                    // of 1000 gives 1500, while a plugin without a limit resets it to null, and a
                    // first limit simply replaces null.
                    var maxproducts = pluginData.LicenseUsage?.MaxProducts;

                    if (MaxProducts.HasValue && maxproducts.HasValue)
                    {
                        MaxProducts += maxproducts;
                    }
                    else
                        MaxProducts = maxproducts;

                    // Registration runs asynchronously; the task is collected and awaited with a
                    // time limit below.
                    tasks.Add(currentInstance.RegisterPlugin(supplier.Id, supplier, supplier.Properties, logSession, jtlSupplier));

                    // If several licensed plugins share the identity, each is registered and the
                    // last one is returned.
                    sourcePlugin = currentInstance;
                }
                catch (Exception exINNER)
                {
                    logSession.LogError("Fehler beim Initialisieren eines Plugins", exINNER);
                    logger.ErrorFormat($"{supplier.Name}) Fehler bei der Verarbeitung eines Plugins", exINNER);
                }
            }
        }

        // Processing and price calculation plugins are only considered when the supplier has
        // plugin rows.
        if (plugins.Any())
        {
            var vendorProcessPlugins = pluginService.GetPlugins<ISupplyConnectorProcessingPlugin>();
            foreach (IPluginInformation<ISupplyConnectorProcessingPlugin>? pluginData in vendorProcessPlugins)
            {
                try
                {
                    if (pluginData.IsLicensed == false)
                        continue;

                    var currentInstance = pluginData.Plugin;
                    if (currentInstance == null)
                        continue;

                    // Only enabled rows whose PluginId matches the instance are used; two such
                    // rows make SingleOrDefault throw, which the catch logs before skipping that
                    // plugin.
                    var dbPlugin = plugins.SingleOrDefault(x => x.Enabled && x.PluginId == currentInstance.Identity);

                    // Unlike the source plugin, these register with the plugin row's Id and
                    // Properties rather than the supplier's.
                    if (dbPlugin != null)
                        tasks.Add(currentInstance.RegisterPlugin(dbPlugin.Id, supplier, dbPlugin.Properties, logSession, jtlSupplier));
                }
                catch (Exception ex)
                {
                    logSession.LogError("Fehler beim Initialisieren eines Plugins", ex);
                    logger.ErrorFormat($"{supplier.Name}) Fehler bei der Verarbeitung eines Plugins", ex);
                }
            }

            var vendorCalcPlugins = pluginService.GetPlugins<ISupplyConnectorPriceCalculationPlugin>();
            foreach (var pluginData in vendorCalcPlugins)
            {
                try
                {
                    if (pluginData.IsLicensed == false)
                        continue;

                    var currentInstance = pluginData.Plugin;
                    if (currentInstance == null)
                        continue;


                    var dbPlugin = plugins.SingleOrDefault(x => x.Enabled && x.PluginId == currentInstance.Identity);

                    if (dbPlugin != null)
                        tasks.Add(currentInstance.RegisterPlugin(dbPlugin.Id, supplier, dbPlugin.Properties, logSession, jtlSupplier));
                }
                catch (Exception ex)
                {
                    logSession.LogError("Fehler beim Initialisieren eines Plugins", ex);
                    logger.ErrorFormat($"{supplier.Name}) Fehler bei der Verarbeitung eines Plugins", ex);
                }
            }
        }

        logger.InfoFormat(supplier.Name + ") Warte auf Abschluss der Initialisierung");
        try
        {
            // WaitAll returns false when the time limit passes, and the unfinished registrations
            // keep running. A faulted registration surfaces as an exception, which the catch block
            // below logs.
            if (Task.WaitAll(tasks.ToArray(), Settings.Default.PluginMaxRegisterTime) == false)
            {
                logger.WarnFormat($"{supplier.Name}) Die Wartezeit von '{Settings.Default.PluginMaxRegisterTime}' für die Plugin Initialisierung ist abgelaufen.");
                logSession.LogWarning(string.Format("Die Wartezeit von '{0}' für die Plugin Initialisierung ist abgelaufen.", Settings.Default.PluginMaxRegisterTime));
            }
        }
        catch (Exception ex)
        {
            logSession.LogError("Fehler beim Initialisieren eines Plugins", ex);
            logger.ErrorFormat($"{supplier.Name}) Fehler bei der Registrierung eines Plugins", ex);
        }

        // Returned even after a timeout or registration error; null when no source plugin id is
        // set or no licensed plugin matches.
        return sourcePlugin;
    }

    /// <summary>
    /// Gets the JTL Wawi supplier.
    /// </summary>
    /// <param name="supplier">The supplier.</param>
    protected ILieferant? GetJtlSupplier(SupplierModel supplier, IStorageLogSession logSession)
    {
        // Returns the active JTL supplier whose LieferantId equals the supplier's SupplierId, or
        // null if none; more than one match makes SingleOrDefault throw.
        var dbService = this.GetDependencyResolver().Resolve<IJtlWawiDatabaseService>();

        using (var supService = dbService.GetElementByTenant<ISupplierService>(Tenant))
            return supService.ActiveSuppliers.SingleOrDefault(x => x.LieferantId == supplier.SupplierId);
    }

    /// <summary>
    /// Gets the tax rates.
    /// </summary>
    /// <param name="supplier">The supplier.</param>
    protected Task<Tuple<ISteuersatz[], decimal>> GetTaxRates(SupplierModel supplier)
    {
        // Runs on the thread pool and defaults to a null rate array and a rate of 19 when the tax
        // service lacks the V100010 feature.
        return Task.Run(() =>
        {
            var dbService = this.GetDependencyResolver().Resolve<IJtlWawiDatabaseService>();
            ISteuersatz[]? taxRatesResult = null;
            var currentRate = 19M;

            using (var taxService = dbService.GetElementByTenant<ITaxService>(Tenant))
            {
                if (taxService.SupportsFeature<ITaxServiceV100010>())
                {
                    var taxService100010 = taxService.GetFeatureSet<ITaxServiceV100010>();
                    var mainService = taxService.CreateService<IMainService>();
                    // Prefers the supplier's configured company; otherwise Single requires exactly
                    // one active company and throws for zero or several.
                    var company = mainService.Companys.SingleOrDefault(x => x.FirmaId == supplier.CompanyId)
                                ?? mainService.Companys.Single(x => x.Aktiv == true);

                    taxRatesResult = taxService100010.GetRatesOfTaxation(company.GetFeatureSet<IFirma100010>().CountryIso, company.FirmaId).ToArray();
                    // Takes the rate of the standard tax class, falling back to 19 if there is
                    // none.
                    currentRate = taxRatesResult.SingleOrDefault(x => x.Steuerklasse.Standard)?.Satz ?? 19M;
                }
            }

            return new Tuple<ISteuersatz[], decimal>(taxRatesResult, currentRate);
        });
    }

    /// <summary>
    /// Called when progress changed.
    /// </summary>
    /// <param name="model">The model.</param>
    /// <param name="anzahl">The anzahl.</param>
    /// <param name="gesamt">The gesamt.</param>
    /// <param name="start">The start.</param>
    /// <param name="text">The text.</param>
    protected void OnProgressChanged(SupplierModel model, int anzahl, int gesamt, DateTime start, string text)
    {
        // A negative DisplayPercentRound turns progress reporting off.
        if (Settings.Default.DisplayPercentRound < 0)
            return;

        // Both counts must be positive, which also keeps the division by anzahl below from hitting
        // zero.
        if (gesamt > 0 && anzahl > 0)
        {
            var dur = DateTime.Now - start;
            // Example: 50 of 200 done after 100 s gives 2 s per item, so the estimate is 400 s
            // minus 100 s, i.e. 300 s remaining.
            var single = new TimeSpan(dur.Ticks / anzahl);
            var estimation = new TimeSpan(single.Ticks * gesamt) - dur;

            var withanzahl = (decimal)anzahl;
            // For 50 of 200 with DisplayPercentRound 0 this yields 25.
            var perc = System.Math.Round(withanzahl / gesamt * 100m, Settings.Default.DisplayPercentRound);

            lock (this._lastPercentLockObject)
            {
                // The indexer requires that InitPercents already ran for this supplier, otherwise
                // it throws KeyNotFoundException. Progress is only reported when the rounded
                // percentage differs from the last one.
                if (this._lastPercent[model.Id] != perc)
                {
                    // The remaining-time estimate is passed as state and is made positive by the
                    // other overload.
                    OnProgressChanged(model, perc, estimation, text);
                    this._lastPercent[model.Id] = perc;
                }
            }
        }
    }

    /// <summary>
    /// Inits the percents.
    /// </summary>
    /// <param name="supplier">The supplier.</param>
    protected void InitPercents(SupplierModel supplier)
    {
        lock (this._lastPercent)
        {
            // The entry is created once at zero; repeated calls keep the current value.
            if (!this._lastPercent.ContainsKey(supplier.Id))
                this._lastPercent.Add(supplier.Id, decimal.Zero);
        }
    }

    /// <summary>
    /// Called when progress changed.
    /// </summary>
    /// <param name="model">The source model.</param>
    /// <param name="percentage">The percentage.</param>
    /// <param name="state">The state.</param>
    /// <param name="round">if set to <c>true</c> [round].</param>
    /// <param name="text">The text.</param>
    protected void OnProgressChanged(SupplierModel model, decimal percentage, object state, string text, bool round = true)
    {
        decimal decPerc;
        // Clamps the percentage to 0..100; rounding is applied only to in-range values and only
        // when round is true.
        if (percentage > 100)
            decPerc = 100;
        else if (percentage < 0)
            decPerc = 0;
        else
            decPerc = round ? Math.Round(percentage, Settings.Default.DisplayPercentRound) : percentage;

        // A TimeSpan state is replaced by its absolute length in seconds, so a negative estimate
        // prints as positive.
        if (state is TimeSpan)
            state = TimeSpan.FromSeconds(Math.Abs(((TimeSpan)state).TotalSeconds));

        // Output goes only to the trace-level log, with the supplier name in brackets followed by
        // the text, percentage and state.
        logger.TraceFormat("{2,-20}{3:-20} {0,-3}%   {1,-10}", decPerc, state, "[" + model?.Name + "]", text);
    }
}
