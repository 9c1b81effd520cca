/*
 * Tracks whether a Windows service is installed and running, and drives install, start, stop and
 * uninstall by launching the service's own executable with an action argument. Each action sets
 * Suspend and runs the executable on a worker thread. It waits for the executable, then refreshes
 * IsInstalled and IsRunning and raises OnStateChanged. A timer created by StartListener repeats
 * the same refresh through CheckState, which skips while Suspend is set or Tag is null, so polling
 * and actions share these flags.
 */
namespace Torlenex.QuareZo.WSvcCtrl {
    using Catel;
    using Catel.IoC;
    using Catel.Services;
    using Catel.Threading;
    using Common.Logging;
    using System;
    using System.ComponentModel.Composition;
    using System.Diagnostics;
    using System.Globalization;
    using System.Linq;
    using System.ServiceProcess;
    using System.Threading.Tasks;
    using Torlenex.Core.Services.WindowsService;
    using Torlenex.Utils.Service;

    internal class SelfControlledWindowsServiceController : BaseSelfControlledWindowsServiceController {
        private Timer _timer;

        #region properties

        #region internal
        /// <summary>
        /// Looked up from LogManager on every access rather than stored in a field.
        /// </summary>
        private static ILog Logger => LogManager.GetLogger(typeof(SelfControlledWindowsServiceController));
        #endregion
        #endregion

        #region ctor
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="SelfControlledWindowsServiceController"/> Klasse.
        /// </summary>
        public SelfControlledWindowsServiceController() {
            // Runs one check at once; it returns without reading anything if Tag is null at this
            // point.
            this.CheckState();
        }
        #endregion

        #region methods

        #region public
        /// <inheritdoc />
        public override void Dispose() {
            // Only the timer is released; StopListener does nothing if StartListener was never
            // called.
            this.StopListener();
        }

        /// <inheritdoc />
        public override Task Install(string instanceName = null) {
            // A null instance name falls back to InternTag.Instance, and Start, Stop and UnInstall
            // use the same fallback.
            return this.Execute(instanceName ?? this.InternTag.Instance, "install");
        }

        /// <inheritdoc />
        public override Task Start(string instanceName) {
            return this.Execute(instanceName ?? this.InternTag.Instance, "start");
        }

        /// <inheritdoc />
        public override Task Stop(string instanceName) {
            return this.Execute(instanceName ?? this.InternTag.Instance, "stop");
        }

        /// <inheritdoc />
        public override Task UnInstall(string instanceName = null) {
            return this.Execute(instanceName ?? this.InternTag.Instance, "uninstall");
        }

        /// <inheritdoc />
        public override void StartListener() {
            // The first check comes after 10 seconds, then one every 3 seconds; each tick blocks
            // the timer thread until CheckInstallation finishes.
            this._timer = new Timer(this.CheckState, null, TimeSpan.FromSeconds(10), TimeSpan.FromSeconds(3));
        }

        /// <inheritdoc />
        public override void StopListener() {
            this._timer?.Dispose();
        }
        #endregion

        #region private
        private void CheckState(object state = null) {
            if (this.Suspend || this.Tag == null) {
                return;
            }

            try {
                // Waiting here makes exceptions from the worker thread surface in this method,
                // where they are logged instead of escaping to the timer or constructor.
                this.CheckInstallation().GetAwaiter().GetResult();
            }
            catch (Exception ex) {
                Logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler bei der Prüfung auf eine Installation. Message: {0}", ex, ex.Flatten());
            }
        }

        private Task CheckInstallation() {
            return Task.Run(() => {
                try {
                    var serviceName = this.InternTag.ServiceName;
                    if (!string.IsNullOrWhiteSpace(this.InternTag.Instance)) {
                        // A named instance is looked up as ServiceName$Instance, so ServiceName
                        // "Svc" with Instance "A" gives "Svc$A"; an empty or whitespace instance
                        // uses the bare name.
                        serviceName = string.Format(CultureInfo.InvariantCulture, "{0}${1}", this.InternTag.ServiceName, this.InternTag.Instance);
                    }

                    var service = ServiceController.GetServices().SingleOrDefault(x => x.ServiceName == serviceName);
                    this.IsInstalled = service != null;
                    if (service != null) {
                        switch (service.Status) {
                            case ServiceControllerStatus.Stopped:
                                this.IsRunning = false;
                                break;
                            case ServiceControllerStatus.Running:
                                this.IsRunning = true;
                                // A Running service ends the check here. For Stopped or any
                                // pending status, or when no service exists, the process lookup
                                // below replaces IsRunning.
                                return;
                            default:
                                this.IsRunning = null;
                                break;
                        }
                    }
                    // Any process whose name equals the executable name without ".exe" counts as
                    // running.
                    var process = Process.GetProcessesByName(this.InternTag.ServiceExecutable.Replace(".exe", "")).FirstOrDefault();
                    this.IsRunning = process != null;
                } finally {
                    // Raised in finally so subscribers hear about every check, even one whose
                    // lookup throws.
                    this.OnStateChanged();
                }
            });
        }

        private async Task Execute(string profileName, string action) {
            if (string.IsNullOrWhiteSpace(action)) { throw new ArgumentException("Argument is null or whitespace", nameof(action)); }

            // Pauses timer checks while the executable runs, so polling does not report a
            // half-finished install or stop; the reset below also runs when an exception
            // occurs.
            this.Suspend = true;
            try {
            await Task.Run(() => {
                var sleep = true;
                var processService = this.GetDependencyResolver().Resolve<IProcessService>();
                var instanceArgument = "";
                if (!string.IsNullOrEmpty(profileName)) {
                    instanceArgument = string.Format(CultureInfo.CurrentCulture, " -instance:{0}", profileName);
                }

                // The action comes first, then the instance switch: action "install" with profile
                // "Blue" yields "install  -instance:Blue", while with no profile "install " is
                // trimmed to "install".
                processService.StartProcess(this.InternTag.ServiceExecutable, string.Format(CultureInfo.CurrentCulture, "{1} {0}", instanceArgument, action).Trim(), x => sleep = false);
                // Polls every 10 ms until the callback passed to StartProcess clears the flag,
                // holding this worker thread for the whole run of the executable.
                while (sleep) {
                    System.Threading.Thread.Sleep(10);
                }
            }).ConfigureAwait(false);
            // Runs while Suspend is still true; CheckInstallation does not read Suspend, so this
            // refresh happens and only overlapping timer ticks are skipped.
            await this.CheckInstallation().ConfigureAwait(false);
            } finally {
            this.Suspend = false;
            }
        }
        #endregion
        #endregion
    }

}
