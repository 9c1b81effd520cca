/*
 * Tracks and controls a Windows service found by InternTag.ServiceName through the service control
 * manager, without the instance suffix used by the self-controlled variant. CheckState reads
 * whether the service exists and its status into IsInstalled and IsRunning, then raises
 * OnStateChanged. It runs once from the constructor and then on the timer that StartListener
 * creates. Start and Stop go straight to the service control manager and do nothing when the
 * service is not installed.
 */
namespace Torlenex.QuareZo.WSvcCtrl {
    using Catel.Threading;
    using System;
    using System.Linq;
    using System.ServiceProcess;
    using System.Threading.Tasks;
    using Torlenex.Core.Services.WindowsService;

    internal class WindowsServiceController : BaseWindowsServiceController {
        private Timer _timer;

        #region ctor
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="WindowsServiceController"/> Klasse.
        /// </summary>
        public WindowsServiceController() {
            this.CheckState();
        }
        #endregion

        #region methods

        #region public
        /// <inheritdoc />
        public override void Dispose() {
            this.StopListener();
        }

        /// <inheritdoc />
        public override Task Start() {
            return Task.Run(() => {
                // ServiceController.Start sends the request without waiting for the Running
                // status, so the task completes early and a later CheckState reports the change.
                var service = ServiceController.GetServices().SingleOrDefault(x => x.ServiceName == this.InternTag.ServiceName);
                if (service == null) {
                    return;
                }

                service.Start();
            });
        }

        /// <inheritdoc />
        public override void StartListener() {
            // The first check comes after 10 seconds, then one every 3 seconds.
            this._timer = new Timer(this.CheckState, null, TimeSpan.FromSeconds(10), TimeSpan.FromSeconds(3));
        }

        /// <inheritdoc />
        public override Task Stop() {
            return Task.Run(() => {
                var service = ServiceController.GetServices().SingleOrDefault(x => x.ServiceName == this.InternTag.ServiceName);
                if (service == null) {
                    return;
                }
                service.Stop();
            });
        }

        /// <inheritdoc />
        public override void StopListener() {
            this._timer?.Dispose();
        }
        #endregion

        #region private
        private void CheckState(object state = null) {
            // Only Suspend gates this check; unlike the self-controlled variant, Tag is not tested
            // before InternTag is read.
            if (this.Suspend) {
                return;
            }

            var service = ServiceController.GetServices().SingleOrDefault(x => x.ServiceName == this.InternTag.ServiceName);
            // When the service is missing, IsInstalled becomes false and IsRunning keeps its
            // previous value.
            IsInstalled = service != null;
            if (service != null) {
                switch (service.Status) {
                    case ServiceControllerStatus.Stopped:
                        IsRunning = false;
                        break;
                    case ServiceControllerStatus.Running:
                        IsRunning = true;
                        break;
                    default:
                        // Pending and paused states map to null, meaning neither running nor
                        // stopped.
                        IsRunning = null;
                        break;
                }
            }
            // Raised after every check that was not suspended, whether or not the service was
            // found.
            OnStateChanged();
        }
        #endregion
        #endregion
    }
}
