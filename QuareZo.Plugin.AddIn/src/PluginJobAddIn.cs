/*
 * Hosts one plugin job inside a System.AddIn add-in. The constructor prepares the app domain;
 * StartProcessing then runs the utility, database and core setup steps, collecting their failures.
 * It starts loading the default database's tenants in the background and picks the exported plugin
 * whose runtime type name equals the job type. If the context names a tenant, that tenant is
 * resolved and registered with the login manager. The plugin is then initialized with a
 * ContextWrapper and its processing task is started. IsProcessing, CancelProcessing and Reload act
 * on that stored task, the shared cancellation source and the chosen plugin.
 */
using System;
using System.AddIn;
using System.AddIn.Pipeline;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;
using Catel;
using Catel.IoC;
using Common.Logging;
using Torlenex.Core.Plugin;
using Torlenex.Utils.Service;
using QuareZo.Plugin.AddInView;
using Torlenex.Core;
using Torlenex.Core.Database;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Services;

namespace QuareZo.Plugin.AddIn
{
    using System.Globalization;

    using Torlenex.JTLWawi.Modell;

    /// <summary>
    /// The PluginJob Add-In wrapper
    /// </summary>
    [SuppressMessage("Design", "MA0048:Dateiname muss mit dem Typnamen übereinstimmen", Justification = "Wird IMMER Wawi Klasse genannt.")]
    [AddIn("QuareZo Plugin AddIn", Publisher = "Torlenex")]
    [QualificationData("Restart", "true")]
    public class PluginJobAddIn : PluginJobAddInView
    {
        /// <summary>
        /// The loaded plugin
        /// </summary>
        private IServiceAddInPlugin _plugin;

        /// <summary>
        /// The processing task of the plugin
        /// </summary>
        private Task _processTask;

        /// <summary>
        /// The cancellation token source
        /// </summary>
        private readonly CancellationTokenSource _cancellationTokenSource = new CancellationTokenSource();

        /// <summary>
        /// Initializes a new instance of the <see cref="PluginJobAddIn" /> class.
        /// </summary>
        public PluginJobAddIn()
        {
            // InitAppDomain keeps a static flag, so creating a second add-in in the same domain
            // does not attach the domain handlers again.
            Statics.InitAppDomain();
        }

        /// <summary>
        /// Gets the default logger.
        /// </summary>
        private static Common.Logging.ILog Logger
        {
            // The logger is fetched from the LogManager on every access rather than cached in a
            // field.
            get { return Common.Logging.LogManager.GetLogger<PluginJobAddIn>(); }
        }

        /// <summary>
        /// Starts the processing.
        /// </summary>
        /// <param name="context">The context.</param>
        public override void StartProcessing(PluginJobContextData context)
        {
            // For example, job "Export" in group "Shop" triggered by "Nightly" in group "Default"
            // gives "Job:Shop.Export,Trigger:Default.Nightly"; Statics uses this name to tag
            // unhandled-error reports.
            Statics.ContextName = string.Format(CultureInfo.InvariantCulture, "Job:{1}.{0},Trigger:{3}.{2}", context.JobKeyName, context.JobKeyGroup, context.TriggerKeyName, context.TriggerKeyGroup);

            // Each setup step has its own try block, so one failing step does not skip the ones
            // after it; all failures are thrown together further down.
            var initExceptions = new List<Exception>();
            Task<IMandant[]> fetchTenantsTask;

            try
            {
                Statics.InitUtils();
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
                initExceptions.Add(ex);
            }

            try
            {
                Statics.InitDatabase();
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
                initExceptions.Add(ex);
            }

            try
            {
                Statics.InitCore();
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
                initExceptions.Add(ex);
            }

            try
            {
                // The asynchronous module setup is waited on synchronously, because
                // StartProcessing itself is synchronous.
                CoreModule.InitCoreModuls(ServiceLocator.Default, null, null).GetAwaiter().GetResult();
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
                initExceptions.Add(ex);
            }

            // The tenant query is started before the failure check; if setup failed, the token is
            // cancelled, which only stops the query if it has not begun running yet.
            fetchTenantsTask = FetchTenants(_cancellationTokenSource.Token);

            // The debugger is launched before any setup failures are thrown, so an attached
            // debugger can observe that exception.
            if (context.LaunchDebugger)
            {
                Logger.InfoFormat(CultureInfo.CurrentCulture, "Debugger wird Gelauncht, AddIn: {0}.{1}, Process Id: {2}", context.JobKeyName, context.JobKeyGroup, Process.GetCurrentProcess().Id);
                Debugger.Launch();
            }

            if (initExceptions.Any())
            {
                _cancellationTokenSource.Cancel();
                throw new AggregateException("Fehler bei der Initialisierung", initExceptions);
            }

            // Blocks until the plugin is chosen, the tenant is resolved, InitializeAsync has
            // finished and the processing task has started; it does not wait for processing to
            // end, which IsProcessing reports.
            ProcessingAsync(context, fetchTenantsTask).ConfigureAwait(true).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Fetches the tenants of the default database.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>The tenants.</returns>
        private Task<IMandant[]> FetchTenants(CancellationToken cancellationToken)
        {
            // Runs on the thread pool; the tenants are copied into an array before the main
            // service is disposed, so the result does not depend on the service afterwards.
            return Task.Factory.StartNew(
                () =>
                {
                    using (var mainService = this.GetDependencyResolver().Resolve<IJtlWawiDatabaseService>().GetElementByDefaultTenant<IMainService>())
                    {
                        return mainService.Tenants.ToArray();
                    }
                },
                cancellationToken);
        }

        /// <summary>
        /// Processings the specified context.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="tenantsFetchTask">The fetched mandanten task.</param>
        /// <returns></returns>
        private async Task ProcessingAsync(PluginJobContextData context, Task<IMandant[]> tenantsFetchTask)
        {
            // The first export whose plugin type's full name equals context.JobType wins. Creating
            // an export's value can throw; that error is logged and the search moves on to the
            // next export.
            foreach (var export in this.GetDependencyResolver().Resolve<IMefModuleService>().GetExports<IServiceAddInPlugin>(null))
            {
                try
                {
                    var plugin = export.Value;
                    if (plugin.GetType().FullName == context.JobType)
                    {
                        _plugin = plugin;
                        break;
                    }
                }
                catch (Exception ex)
                {
                    Logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler beim Laden des Plugins {1}, Message: {0}", ex, ex.Flatten(), export.ToString());
                }
            }

            // With no matching plugin, processing ends quietly and _processTask stays null, so
            // IsProcessing returns false.
            if (_plugin is null)
            {
                return;
            }

            var tenantId = 0;
            string tenant = null;

            // A failure in the tenant query is rethrown here and passes out through
            // StartProcessing.
            var tenants = await tenantsFetchTask;

            // When context.Tenant is blank, resolution is skipped; the wrapper then gets id 0 and
            // a null name, so its HasTenantInformation is false.
            if (!string.IsNullOrWhiteSpace(context.Tenant) && !ProcessTenantInformation(context, tenants, out tenantId, out tenant))
            {
                Logger.InfoFormat(CultureInfo.CurrentCulture, "Abbruch der Verarbeitung");
                return;
            }

            // The full tenant list is passed along so the plugin can later switch tenants through
            // SwitchActiveTenantAsync.
            var contextAccessor = new ContextWrapper(context, tenant, tenantId, tenants);

            Logger.DebugFormat(CultureInfo.CurrentCulture, "Initialisiere Plugin");
            await _plugin.InitializeAsync(contextAccessor, _cancellationTokenSource.Token).ConfigureAwait(true);
            Logger.InfoFormat(CultureInfo.CurrentCulture, "Plugin Initialisierung abgeschlossen");

            // The processing task is stored but not awaited; the add-in host polls IsProcessing
            // for its state.
            _processTask = _plugin.ProcessingAsync(contextAccessor, _cancellationTokenSource.Token);
            Logger.DebugFormat(CultureInfo.CurrentCulture, "Verarbeitungs Task gestartet");
        }

        /// <summary>
        /// Resolves the tenant information of the context and registers the tenant.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="tenants">The tenants.</param>
        /// <param name="tenantId">The resolved tenant identifier.</param>
        /// <param name="tenant">The resolved tenant name.</param>
        /// <returns><c>true</c> if processing may continue; otherwise, <c>false</c>.</returns>
        private bool ProcessTenantInformation(PluginJobContextData context, IMandant[] tenants, out int tenantId, out string tenant)
        {
            // Out parameters are assigned first, so every early return yields id 0 and a null
            // name.
            tenantId = 0;
            tenant = null;

            // An empty tenant list, or a missing LoginManager, lets processing continue without
            // tenant information rather than aborting.
            if (tenants.Any())
            {
                var mgr = this.GetDependencyResolver().Resolve<ILoginManager>() as LoginManager;
                if (mgr is null)
                {
                    return true;
                }

                // A numeric value is taken as MandantID; otherwise it must be a matching database
                // name such as "mandant_3" or a connection string such as "Data Source=srv;Initial
                // Catalog=mandant_3", whose catalog "mandant_3" is used.
                if (int.TryParse(context.Tenant, out tenantId) == false)
                {
                    var regex = new Regex("^(eazybusiness|mandant_[0-9]+)$", RegexOptions.IgnoreCase);
                    if (regex.IsMatch(context.Tenant))
                    {
                        tenant = context.Tenant;
                    }
                    else if (context.Tenant.Contains("Initial Catalog"))
                    {
                        var connectionStringBuilder = new SqlConnectionStringBuilder(context.Tenant);
                        tenant = connectionStringBuilder.InitialCatalog;
                    }
                    else
                    {
                        Logger.WarnFormat(CultureInfo.CurrentCulture, "Unbekannte Mandanten Information: {0}", context.Tenant);
                        return false;
                    }

                    // Out parameters cannot be captured in a lambda, so the values are copied into
                    // locals first.
                    var tenantName = tenant;
                    // SingleOrDefault gives 0 when no tenant has that database name and throws if
                    // more than one does.
                    tenantId = tenants.Where(x => x.DB == tenantName).Select(x => x.MandantID).SingleOrDefault();
                }
                else
                {
                    var localTenantId = tenantId;
                    tenant = tenants.Where(x => x.MandantID == localTenantId).Select(x => x.DB).SingleOrDefault();
                }

                // For example, a numeric id 7 with no tenant 7 leaves the name null and aborts
                // here, as does a name that matches no tenant.
                if (tenantId == 0 || string.IsNullOrWhiteSpace(tenant))
                {
                    Logger.WarnFormat(CultureInfo.CurrentCulture, "Mandant konnte nicht gefunden werden: {0}, TenantId: {1}, TenantName: {2}", context.Tenant, tenantId, tenant);
                    return false;
                }

                // The tenant is registered with the login manager before true is returned, so the
                // plugin starts under that tenant.
                mgr.RegisterServiceTenant(tenantId);
            }

            return true;
        }

        /// <summary>Determines whether this instance is processing.</summary>
        /// <returns><c>true</c> if this instance is processing; otherwise, <c>false</c>.</returns>
        public override bool IsProcessing()
        {
            if (_processTask is null)
            {
                return false;
            }

            switch (_processTask.Status)
            {
                // Only not-yet-finished states count as processing; RanToCompletion, Faulted and
                // Canceled return false.
                case TaskStatus.Created:
                case TaskStatus.WaitingForActivation:
                case TaskStatus.WaitingToRun:
                case TaskStatus.Running:
                case TaskStatus.WaitingForChildrenToComplete:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>Cancels the processing.</summary>
        public override void CancelProcessing()
        {
            // This is the single token given to FetchTenants, InitializeAsync, ProcessingAsync and
            // ReloadAsync. The source is never replaced, so after a cancel every later Reload also
            // gets a cancelled token.
            _cancellationTokenSource.Cancel();
        }

        /// <summary>Reloads the plugin.</summary>
        public override void Reload()
        {
            // The field is read once into a local, so the null check and the call use the same
            // instance.
            var plugin = _plugin;
            if (plugin is null)
            {
                return;
            }

            // The reload is waited on synchronously, because the host calls Reload as a blocking
            // method.
            plugin.ReloadAsync(_cancellationTokenSource.Token).ConfigureAwait(true).GetAwaiter().GetResult();
        }
    }
}
