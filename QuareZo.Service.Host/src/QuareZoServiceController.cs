/*
 * Controller behind the Topshelf service that owns the main worker thread, the WCF service hosts
 * and the core plugin lifecycle. Start arms a one-shot 100-second timer whose handler starts
 * MainWorker. MainWorker opens the service hosts, sets IsStarted and then idles until Shutdown
 * clears the running flag. Shutdown comes from the host through Stop or from anywhere through the
 * static RequestShutdown methods, which raise a static event that the constructor subscribes to.
 * Plugin shutdown is guarded by a watchdog that exits the process with ExitCode after ten seconds.
 */
using Catel;
using Catel.Collections;
using Catel.Data;
using Catel.IoC;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Core;
using Torlenex.Core.TriggerManagement;

using Torlenex.Utils;
using Common.Logging;
using System.Reflection;
using Torlenex.Utils.Service.ErrorReporting;
using Torlenex.Core.Services;
using System.Diagnostics;
using System.IO;
using Torlenex.Utils.PluginSystem;
using Torlenex.Core.Plugin;

namespace Torlenex.Service {
    #region Classes

    internal sealed class QuareZoServiceController : IQuareZoServiceController {
        #region Constructors

        public QuareZoServiceController() {
            IsInDebugMode = false;
            // The event is static, so RequestShutdown reaches every constructed controller.
            RequestedShutdown += OnRequestedShutdown;
            AppDomain.CurrentDomain.UnhandledException += CurrentDomainUnhandledException;
            AppDomain.CurrentDomain.AssemblyResolve += CurrentDomainAssemblyResolve;
            // Maximums are set first so the minimums (10 worker, 5 completion-port threads) stay
            // below them; SetMinThreads returns false if a minimum exceeds the maximum.
            System.Threading.ThreadPool.SetMaxThreads(30, 15);
            System.Threading.ThreadPool.SetMinThreads(10, 5);
        }

        public QuareZoServiceController(bool isInDebugMode) : this() {

            IsInDebugMode = isInDebugMode;
        }

        #endregion Constructors

        #region Properties

        private static ILog logger => LogManager.GetLogger(typeof(QuareZoServiceController));

        public bool IsInDebugMode {
            get { return _isInDebugMode; }
            // Logs only on a change to true, so the polling in MainWorker logs once per debugger
            // attach.
            private set {
                if ( value == _isInDebugMode ) { return; }
                _isInDebugMode = value;
                if ( value ) { logger.InfoFormat("Debugger Attached"); }
            }
        }

        public bool IsRequestedShutdown { get; private set; }

        /// <summary>
        /// Set by OnRequestedShutdown and used by ForceShutdown as the process exit code; it is 0
        /// until a shutdown request sets it.
        /// </summary>
        public int ExitCode { get; private set; }
        /// <summary>
        /// Created lazily on first access as an empty list.
        /// </summary>
        private List<ServiceHost> ServiceHosts => _hosts ?? ( _hosts = new List<ServiceHost>() );

        public static string Version => System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();


        /// <summary>
        /// Set by MainWorker after InitSystem returns and read by the wait loop in
        /// QuareZoService.Start; cleared when the worker loop ends.
        /// </summary>
        public bool IsStarted { get; private set; }
        #endregion Properties

        #region Methods
        private bool _isInDebugMode;

        private Thread _mainThread;

        /// <summary>
        /// Cleared by Shutdown; the MainWorker loop checks it between its sleeps.
        /// </summary>
        private bool _running;

        private List<ServiceHost> _hosts;

        public void Initialize() {
        }

        public void Pause() {
            var triggerService = this.GetDependencyResolver().TryResolve<ITriggerService>();
            if ( triggerService == null ) {
                return;
            }

        // Blocks until all triggers are paused; without a trigger service, Pause does nothing.
        triggerService.PauseAllAsync().ConfigureAwait(true).GetAwaiter().GetResult();
        }

        public void Resume() {
            var triggerService = this.GetDependencyResolver().TryResolve<ITriggerService>();
            if ( triggerService == null ) {
                return;
            }

            triggerService.ResumeAllAsync().ConfigureAwait(true).GetAwaiter().GetResult();
        }

        public void Start() {
            if ( _mainThread is not null ) {
                _mainThread.Abort(); //InitSystem isn't complete but the service is restarted
            }
            logger.Info(Properties.Resources.MainThreadStarted);
            // AutoReset false makes the timer fire once, 100000 ms (100 seconds) after Start.
            var systemMonitor = new System.Timers.Timer(100000) { AutoReset = false };
            systemMonitor.Elapsed += AfterElapsedStartService;
            systemMonitor.Enabled = true; //fire the delayElapsedEvent
        }

        private void AfterElapsedStartService(object sender, System.Timers.ElapsedEventArgs e) {
            _mainThread = new Thread(MainWorker);
            _mainThread.Start();
        }

        
        /// <summary>
        /// Registers the default initializer if none is registered, then initializes the core
        /// plugins in the service context. Load errors of single plugins are collected and logged
        /// as warnings. Any exception is logged and rethrown, which faults the returned task that
        /// QuareZoService.Start waits on.
        /// </summary>
        public async Task StartPlugins() {

            var serviceLocator = this.GetDependencyResolver().Resolve<IServiceLocator>();
            serviceLocator.RegisterTypeIfNotYetRegistered<ICorePluginInitializerService, CorePluginIntializerService>();
            var initializerService = this.GetDependencyResolver().Resolve<ICorePluginInitializerService>();
            logger.InfoFormat("Core Plugins werden geladen");

            try {
                IDictionary<ICorePlugin, IList<string>> errors = new Dictionary<ICorePlugin, IList<string>>();
                await initializerService.Initialize(serviceLocator, (x, y) => {
                    // The progress line shows the plugin name left-aligned in 40 characters and
                    // the percentage rounded to two places; for example, 33.333 is shown as 33.33.
                    logger.InfoFormat("{1,-40} | {0,-3} %", Math.Round(x, 2), y);
                }, errors, ApplicationContext.ServiceApplicationContext);
                if ( errors.Any() ) {
                    foreach ( var fehler in errors ) {
                        logger.WarnFormat("Fehler beim Laden eines Moduls, Modul: {0} Id: {1}, Version {2}, Fehlermeldung:\r\n {3}", fehler.Key.Name, fehler.Key.Identity, fehler.Key.Version, string.Join("\r\n", fehler.Value));
                    }
                }
            }
            catch (Torlenex.Core.Services.ApplicationAlwaysRunningException) {
                logger.FatalFormat("Die Anwendung läuft bereits. Abbruch");
                throw;
            }
            catch ( Exception ex ) {
                logger.FatalFormat("Fataler Fehler beim laden von Core Moduls, Nachricht: {0}", ex, ex.Message);
                throw;
            }

        }


        /// <summary>
        /// After Shutdown, the host is granted two more seconds and the thread sleeps through them.
        /// </summary>
        public void Stop(Topshelf.HostControl hostcontrol) {
            Shutdown(true, hostcontrol);
            hostcontrol.RequestAdditionalTime(TimeSpan.FromSeconds(2));
            System.Threading.Thread.Sleep(2000);
        }

        /// <summary>
        /// Handler of the static RequestedShutdown event; the exit code is recorded before Shutdown
        /// so that a forced exit by the watchdog uses it.
        /// </summary>
        private void OnRequestedShutdown(object sender, int exitCode, string errMsg) {
            ExitCode = exitCode;
            logger.Info(String.Format(Properties.Resources.ServiceRequestToStop, sender, errMsg));
            Shutdown(false);
        }

        #region Unhandled Exception

        /// <summary>
        /// Logs the exception, then passes it to an error-reporting service if one resolves for
        /// this type.
        /// </summary>
        private static async void CurrentDomainUnhandledException(object sender, UnhandledExceptionEventArgs e) {
            logger.Fatal("Unbekannter Fehler in der Anwendung", (Exception)e.ExceptionObject);

            var errorService = DependencyResolverManager.Default.GetDependencyResolverForType( typeof(QuareZoServiceController)).TryResolve<IErrorReportingService>();
            if ( errorService is not null ) { await errorService.ProcessErrorAsync((Exception)e.ExceptionObject); }

        }

        #endregion Unhandled Exception

        private void MainWorker() {
            _running = true;

            logger.Info(string.Format(Properties.Resources.ServiceStartString, Version, Dns.GetHostName()));

            var random = new Random(DateTime.Now.Millisecond);

            try {
                InitSystem();
                // IsStarted is set only after InitSystem returns, which releases the wait loop in
                // QuareZoService.Start.
                IsStarted = true;
                Catel.ThreadHelper.Sleep(2000);

                while ( _running ) {
                    IsInDebugMode = System.Diagnostics.Debugger.IsAttached;

                    Catel.ThreadHelper.Sleep(100);
                    // Each iteration sleeps 100 ms plus 8000 to 13999 ms, so after Shutdown clears
                    // _running the loop ends within about 14.1 seconds.
                    Catel.ThreadHelper.Sleep(random.Next(8000, 14000));
                }
                IsStarted = false;
            }
            catch ( System.Threading.ThreadAbortException ) {
                //Main-Worker thread is aborted. Thread is aborted if the service is restarted and InitSystem() isn't complete
            }
            catch ( Exception ex ) {
                logger.Error(ex.Message, ex);
            }
        }

        private void InitSystem() {
            // The process priority is taken from the application settings.
            Process.GetCurrentProcess().PriorityClass = Properties.Settings.Default.ProcessPriority;
            bool errorStartServiceHost = false;
            // Every host is tried even after one has failed; a failure only sets the flag.
            foreach ( ServiceHost host in ServiceHosts ) {
                try {
                    host.Open();
                } catch ( AddressAlreadyInUseException ex ) {
                    // Der Benötigte Endpunkt ist bereits vor dem Start des Dienstes abgelegt worden.
                    logger.Fatal("Der ServiceHost konnte nicht gestartet werden, da der Benötigte Endpunkt bereits in Verwendung ist. Details in der Exception.", ex);
                    errorStartServiceHost = true;
                } catch ( Exception ex ) {
                    logger.Fatal("Der ServiceHost konnte aus Unbekannten Gründen nicht gestartet werden.", ex);
                    errorStartServiceHost = true;
                }
            }
            // Any failed host ends the service through Shutdown(false), which marks the stop as
            // not requested by the manager.
            if ( errorStartServiceHost ) {
                logger.InfoFormat($"Anwendung muss beendet werden.");
                Shutdown(false);
            }
        }

        private static System.Reflection.Assembly CurrentDomainAssemblyResolve(object sender, ResolveEventArgs args) {
            var dir = new List<string>();
            var pathService = Catel.IoC.ServiceLocator.Default.ResolveType<Torlenex.Utils.Service.IPathService>();


            // Programpath
            dir.Add(pathService.BaseProgramPath);
            dir.Add(pathService.ProgramDataPath);
            dir.AddRange(System.IO.Directory.EnumerateDirectories(pathService.BaseProgramPath, "*", System.IO.SearchOption.AllDirectories));


            var filename = string.Empty;
            foreach ( var s in dir ) {
                filename = System.IO.Path.Combine(s, new AssemblyName(args.Name).Name + ".dll");
                if ( System.IO.File.Exists(filename) ) {
                    break;
                }
            }
            // The final Exists check covers a loop that ended without a match, where filename
            // holds the last candidate.
            return !System.IO.File.Exists(filename) ? null : System.Reflection.Assembly.LoadFrom(filename);
        }

        #endregion Methods

        #region RequestShutdown
        private static event RequestedShutdownEventHandler RequestedShutdown;
        public static void RequestShutdown(object sender) {
            RequestShutdown(sender, 0);
        }

        public static void RequestShutdown(object sender, int exitCode) {
            RequestShutdown(sender, exitCode, "");
        }

        /// <summary>
        /// Raises the event only if a controller has subscribed; otherwise the call does nothing.
        /// </summary>
        public static void RequestShutdown(object sender, int exitCode, string errMsg) {
            RequestedShutdown?.Invoke(sender, exitCode, errMsg);
        }

        /// <summary>
        /// Steps run in this order: the running flag is cleared, the client service is told that
        /// the instance stopped, opened service hosts are closed with 500 ms extra each, and
        /// finally the plugins are shut down.
        /// </summary>
        public void Shutdown(bool requestedByManager, Topshelf.HostControl hostcontrol = null) {
            logger.Info(Properties.Resources.ServiceStoped);
            IsRequestedShutdown = requestedByManager;
            _running = false;


            this.GetDependencyResolver().TryResolve<IClientService>()?.InstanceStopped();


            // Only opened hosts are closed; a close error is logged as a warning and does not stop
            // the remaining hosts from closing.
            foreach ( var serviceHost in ServiceHosts.Where(x => x.State == CommunicationState.Opened) ) {

                try {
                    hostcontrol?.RequestAdditionalTime(TimeSpan.FromMilliseconds(500));
                    serviceHost.Close();
                } catch ( Exception ex ) {
                    // wird sowieso abgewürgt hier
                    logger.Warn("Fehler Beim Schließen der ServiceHosts", ex);
                }
            }


            var initializerService = this.GetDependencyResolver().Resolve<ICorePluginInitializerService>();
            try {
                CancellationTokenSource tokenSource = new CancellationTokenSource();
                // The watchdog ends the process with the requested exit code after 10 seconds unless
                // the token is cancelled first.
                Task.Run(() =>
                {
                    // Cancel all plugins when hanging to force shutdown
                    if ( !tokenSource.Token.WaitHandle.WaitOne(10000) ) {
                        ForceShutdown();
                    }
                }, tokenSource.Token);
                // Waits for plugin shutdown; cancelling the token afterwards releases the
                // watchdog, so it does not exit the process.
                initializerService.Shutdown().Wait(tokenSource.Token);
                tokenSource.Cancel();
            } catch (Exception ex) {
                logger.Error($"Scheduler stop failed: {ex.Message}", ex);
                // The exception is rethrown after logging, so the completion message below is not
                // written.
                throw;
            }
            logger.Info($"Scheduler shutdown complete");
        }

        private void ForceShutdown() {
            // Ends the process at once with the exit code recorded by OnRequestedShutdown, or 0 if
            // none was recorded.
            Environment.Exit(ExitCode);
        }

        private delegate void RequestedShutdownEventHandler(object sender, int exitCode, string errMsg);
        #endregion RequestShutdown
    }

    #endregion Classes
}
