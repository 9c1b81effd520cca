/*
 * Base for scheduled add-in jobs. The constructor runs the startup initializers, and the sealed
 * Execute initializes the core modules, starts a background database warm-up and hands its task to
 * the derived ExecuteInternal. A failure in core module initialization is logged and reported but
 * does not stop the run. Any other exception is reported and swallowed, so Execute returns
 * normally.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Threading.Tasks;
using Common.Logging;
using Catel;
using Torlenex.JTLWawi;
using Torlenex.Core;
using Torlenex.Core.Database;
using Torlenex.Utils.Service.ErrorReporting;
using Torlenex.QuareZo3.AddInView;
using Catel.IoC;

namespace Torlenex.Projects.JtlWorkflow.Connector
{
    public abstract class BaseAddin : SchedulerJobAddInView
    {
        /// <summary>
        /// Fetches the logger on each access rather than caching it.
        /// </summary>
        private static ILog Logger
        {
            get { return LogManager.GetLogger(typeof (BaseAddin)); }
        }

        /// <summary>
        /// Receives the database warm-up task while it may still be running; implementations decide
        /// whether to wait for it.
        /// </summary>
        protected abstract void ExecuteInternal(SchedulerContextData context, Task dbInitTsk);

        /// <summary>
        /// Runs the three Startup steps in this order on every construction.
        /// </summary>
        protected BaseAddin()
            : base("QuareZoJTLWawiWorkflowCheck")
        {
            Startup.InitAppDomain();
            Startup.Initialize();
            Startup.InitializeOther();
        }

        public override bool IsRunning { get; set; }

        protected Task InitDatabase()
        {
            // Resolves the main service for the default tenant and disposes it at once, using
            // nothing from it; the elapsed time is logged at debug level.
            return Task.Run(() =>
            {
              
                var sw = Stopwatch.StartNew();
                Logger.DebugFormat("Initialisiere JTL Wawi Database");
                using (this.GetDependencyResolver().Resolve<IJtlWawiDatabaseService>().GetElementByDefaultTenant<IMainService>())
                {

                }
                sw.Stop();
                Logger.DebugFormat("JTL Wawi Database in '{0}' Initialisiert.", sw.Elapsed);
            });
        }

        public override void Reload()
        {
        }

        public sealed override void Execute(SchedulerContextData context)
        {
            try
            {
                Logger.DebugFormat(CultureInfo.CurrentCulture, "Start Processing");
                var sw = Stopwatch.StartNew();
                try
                {
                    // Blocks until the core modules finish initializing. An exception is logged
                    // and reported, and the run continues with the database warm-up.
                    CoreModule.InitCoreModuls(ServiceLocator.Default, null, ApplicationContext.WorkerApplicationContext).Wait();
                }
                catch (Exception e)
                {
                    Logger.ErrorFormat(CultureInfo.CurrentCulture,
                        "Fehler bei der Core Plugin Initialisierung. Message: {0}", e,e.Flatten());
                    var service = this.GetDependencyResolver().TryResolve<IErrorReportingService>();
                    // The report is not awaited, and it is skipped when no error reporting service
                    // is registered.
                    service?.ProcessErrorAsync(e, new[] { "Ice", "PluginInitialisierung" });
                }

                var tsk = InitDatabase();
                ExecuteInternal(context, tsk);
                sw.Stop();
                Logger.DebugFormat(CultureInfo.CurrentCulture, "Processing finished in '{0}'", sw.Elapsed);
            }
            catch (Exception e)
            {
                var service = this.GetDependencyResolver().TryResolve<IErrorReportingService>();
                service?.ProcessErrorAsync(e, new[] { "Ice", "ExecuteInternal" });
            }
       
        }
    }

}
