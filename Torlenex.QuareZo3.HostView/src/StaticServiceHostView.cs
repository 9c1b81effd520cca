/*
 * Abstract contract for a long-running service plug-in: identity metadata, liveness checks via
 * IsAlive and Ping, and a Setup, Start, Stop and Reload lifecycle.
 */
using System;

namespace Torlenex.QuareZo3.HostView {
    public abstract class StaticServiceHostView : IDisposable {
        public abstract Guid Identity { get; }
        public abstract string Name { get; }
        public abstract string Publisher { get; }
        public abstract string Version { get; }
        public abstract string LicenseIdentity { get; }
        public abstract bool Enabled { get; }
        public abstract bool IsAlive { get; }
        public abstract DateTimeOffset Ping();
        public abstract bool Setup();
        public abstract void Reload();
        public abstract bool Start();
        public abstract bool Stop();
        /// <summary>
        /// Disposing stops the service; an override that skips the base call must stop it itself.
        /// </summary>
        public virtual void Dispose() {
            Stop();
        }
    }
}
