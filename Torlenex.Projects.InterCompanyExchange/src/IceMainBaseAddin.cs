/*
 * Common base for the scheduler job add-ins. Construction runs the startup registration and looks
 * up the license once into LicenseCache. The sealed Execute fixes the order of a run: register and
 * initialize the core service modules, start the database warm-up on a background task, then pass
 * that task to the subclass's ExecuteInternal, which decides when to wait on it. Errors in module
 * setup are logged and reported but do not stop the run; errors from ExecuteInternal are logged
 * and rethrown to the caller.
 */
using System;
using System.AddIn;
using System.Diagnostics;
using System.Globalization;
using System.Threading.Tasks;
using Torlenex.Core;
using Torlenex.Core.Database;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Services;
using Torlenex.Licensing.Core;
using Torlenex.Mvvm;
using Torlenex.Utils;
using Torlenex.Utils.Service.ErrorReporting;
using Torlenex.QuareZo3.AddInView;

using DependencyResolverExtensions = Catel.IoC.DependencyResolverExtensions;
using LogManager = Common.Logging.LogManager;
using ILog = Common.Logging.ILog;
using CoreExceptionFlattenExtensions = Catel.ExceptionExtensions;
using ServiceLocator = Catel.IoC.ServiceLocator;
using ObjectExtensions = Catel.IoC.ObjectExtensions;

namespace Torlenex.Projects.InterCompanyExchange
{
    public abstract class IceMainBaseAddin : SchedulerJobAddInView
    {
        protected IceMainBaseAddin()
            : base("InterCompanyExchange")
        {
            IceStartup.Initialize();
            IceStartup.InitializeOther();

            // If no valid license is found here, TryValidateModule searches again on each later
            // call.
            LicenseCache.FindLicense();
        }


        public override bool IsRunning { get; set; }

        /// <summary>
        /// The logger is looked up on every access rather than kept in a field.
        /// </summary>
        private static ILog Logger => LogManager.GetLogger(typeof(IceMainBaseAddin));

        protected abstract void ExecuteInternal(SchedulerContextData context, Task dbInitTsk);

        protected Task InitDatabase()
        {
            // Runs on the thread pool, so the subclass can check its license while the database is
            // being prepared.
            return Task.Run(() =>
            {
                var stopwatch = Stopwatch.StartNew();

                Logger.DebugFormat("Initialisiere JTL Wawi Database");
                // Resolve throws when the service is not registered, which faults the returned
                // task; the subclass sees that failure when it waits.
                var databaseService = DependencyResolverExtensions.Resolve<IJtlWawiDatabaseService>(ObjectExtensions.GetDependencyResolver(this));
                // The default tenant's main service is acquired and disposed at once; only the
                // acquisition matters here.
                using (databaseService.GetElementByDefaultTenant<IMainService>())
                {
                }

                stopwatch.Stop();
                Logger.DebugFormat("JTL Wawi Database in '{0}' Initialisiert.", stopwatch.Elapsed);
            });
        }

        /// <inheritdoc/>
        public override void Reload()
        {
            Properties.Settings.Default.Reload();
        }

        public sealed override void Execute(SchedulerContextData context)
        {
            try
            {
                Logger.DebugFormat(CultureInfo.CurrentCulture, "Start Processing");

                var stopwatch = Stopwatch.StartNew();

                Task dbInitTsk;
                {
                    try
                    {
                        // The service modules are registered first, and the wait blocks until
                        // InitCoreModuls completes their startup.
                        ServiceLocator.Default.UseUtils();
                        ServiceLocator.Default.UseMvvm();
                        ServiceLocator.Default.UseQuareZoCore();
                        ServiceLocator.Default.UseJTLWawiDb();
                        ServiceLocator.Default.InitCoreModuls(null, ApplicationContext.WorkerApplicationContext).Wait();
                    }
                    catch (Exception ex)
                    {
                        // A failure here does not end the run: it is logged and reported, and the
                        // job still goes on to database initialization and ExecuteInternal.
                        Logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler bei der Core Plugin Initialisierung. Message: {0}", ex, CoreExceptionFlattenExtensions.Flatten(ex, string.Empty, false));
                        var srv = DependencyResolverExtensions.TryResolve<IErrorReportingService>(ObjectExtensions.GetDependencyResolver(this));
                        srv?.ProcessErrorAsync(ex, new[] { "Ice", "PluginInitialisierung" }).ConfigureAwait(false).GetAwaiter().GetResult();
                    }

                    // Started after the module setup above, so the database service it resolves
                    // can be registered by then.
                    dbInitTsk = InitDatabase();
                }

                // The subclass receives the task while it may still be running and decides whether
                // and when to wait for it.
                ExecuteInternal(context, dbInitTsk);

                stopwatch.Stop();
                Logger.DebugFormat(CultureInfo.CurrentCulture, "Processing finished in '{0}'", stopwatch.Elapsed);
            }
            catch (Exception ex)
            {
                Logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler bei der Verarbeitung. Message: {0}", ex, CoreExceptionFlattenExtensions.Flatten(ex, string.Empty, false));
                // After logging, the exception goes back to the caller; the elapsed time is logged
                // only on success.
                throw;
            }
        }
    }
}
