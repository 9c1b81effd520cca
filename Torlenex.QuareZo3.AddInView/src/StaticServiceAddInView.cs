/*
 * Base for a long-running service add-in that owns one background thread. Start may reload once,
 * then sets the running flag and starts the thread. The thread polls every 100 ms and calls Reload
 * when ReloadInterval has elapsed since the last reload. Stop clears the flag and waits 500 ms for
 * the thread to end. A Thread starts only once, so a second Start throws ThreadStateException.
 */
using System;
using System.AddIn.Pipeline;
using System.Threading;

namespace Torlenex.QuareZo3.AddInView
{
    [AddInBase]
    public abstract class StaticServiceAddInView
    {
        private readonly Thread _thread;
        private DateTimeOffset _lastCheckSettingsReload;

        static StaticServiceAddInView()
        {
            ModInit.Init();
        }

        public abstract Guid Identity { get; }

        public abstract string Name { get; }

        public abstract string Publisher { get; }

        public abstract string Version { get; }

        public virtual bool Enabled { get; } = true;

        protected StaticServiceAddInView()
        {
            _lastCheckSettingsReload = DateTimeOffset.UtcNow;
            _thread = new Thread(WorkerMethod);
        }

        public abstract bool Setup();

        public virtual string LicenseIdentity { get; }

        protected virtual TimeSpan? ReloadInterval { get; }

        public bool IsAlive
        {
            get
            {
                // After Stop clears the flag this reports false, even while the thread finishes
                // its last sleep.
                if (!_running) return false;
                return _thread?.IsAlive ?? false;
            }
        }

        private bool _running;

        /// <summary>
        /// calling endless until stop is called
        /// </summary>
        private void WorkerMethod()
        {
            while (_running)
            {
                Thread.Sleep(100);
                if (ReloadInterval == null) continue;
                // With a 5-minute interval and a timestamp of 12:00, the loop reloads at its first
                // tick after 12:05.
                if (_lastCheckSettingsReload + ReloadInterval.Value < DateTimeOffset.UtcNow)
                {
                    _lastCheckSettingsReload = DateTimeOffset.UtcNow;
                    Reload();
                }
            }
        }

        public virtual void Reload()
        {
            
        }

        public abstract DateTimeOffset Ping();

        public virtual bool Start()
        {
            if (ReloadInterval != null)
            {
                Reload();
            }
            _running = true;
            _thread.Start();
            return _thread.IsAlive;
        }

        public virtual bool Stop()
        {
            if (!_running) return true;
            _running = false;
            Thread.Sleep(500);
            return !_thread.IsAlive;
        }
    }
}
