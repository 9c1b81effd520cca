using System;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using JetBrains.Annotations;
using Torlenex.Utils.Versioning;

namespace Torlenex.Utils.PluginSystem
{
    /// <summary>
    /// Start-up metadata handed to plugins. The constructor hands back a setter through an out
    /// parameter, so only the creator can fix ReallyFirstStart; consumers see it read-only.
    /// </summary>
    public abstract class AppMetaData : IApplicationMetaData
    {
        private readonly Func<int, int, IPluginInformation, CancellationToken, Task> _progressReport;

        protected AppMetaData([NotNull] XSemVersion applicationVersion,
            [NotNull] IApplicationContext applicationContext,
            Func<int, int, IPluginInformation, CancellationToken, Task> progressReport, FirstStartMode firstStartMode,
            out Action<bool> changeGlobalFirstStart)
        {
            if (applicationVersion == null) throw new ArgumentNullException(nameof(applicationVersion));
            if (applicationContext == null) throw new ArgumentNullException(nameof(applicationContext));

            // The progress callback may be null; ReportProgress then completes immediately.
            _progressReport = progressReport;
            ApplicationVersion = applicationVersion;
            ApplicationContext = applicationContext;
            StartMode = firstStartMode;

            // The delegate is bound to this instance, so calling it affects only this metadata
            // object.
            changeGlobalFirstStart = ChangeGlobalFirstStart;
        }

        /// <summary>
        /// Version/API Level der Applikation
        /// </summary>
        public XSemVersion ApplicationVersion { get; }

        public IApplicationContext ApplicationContext { get; }

        /// <exclude />
        public event EventHandler ReallyFirstStartChanged;

        /// <summary>
        /// Gibt an ob die Komponente zum ersten mal gestartet wird. 
        /// </summary>
        public FirstStartMode StartMode { get; }

        /// <summary>
        /// Setzt den "echten" Wert des FirstStarts.
        /// Wird diese Eigenschaft nicht gesetzt, evaluiert das Konsumieren des Services, anhand gegebener Parameter zum Service, das erste mal starten.
        /// </summary>
        public bool? ReallyFirstStart { get; private set; }

        /// <summary>
        ///Reportet den Fortschritt des Ladeprozesses. 
        /// </summary>
        /// <param name="current">Der aktuelle Wert des Fortschritts</param>
        /// <param name="total">Der maximal Wert des Fortschritts</param>
        /// <param name="currentPlugin">Das aktuelle Plugin das geladen wird</param>
        /// <param name="cancellationToken">Das Cancellation token</param>
        /// <returns>Kann verwendet werden um auf die UI thread context zum reporten des Fortschritt </returns>
        public Task ReportProgress(int current, int total, IPluginInformation currentPlugin,
            CancellationToken cancellationToken)
        {
            // With no callback a completed task is returned, so callers can always await the
            // result without a null check.
            return _progressReport?.Invoke(current, total, currentPlugin, cancellationToken) ??
                   Task.FromResult<object>(null);
        }

        /// <summary>
        /// Änderung des ersten Starts
        /// </summary>
        /// <param name="b">Neuer Wert des ersten Starts</param>
        private void ChangeGlobalFirstStart([NotNull] bool b)
        {
            // ReallyFirstStart can be set exactly once: the first call stores the value and raises
            // the change event, any later call throws even if it passes the same value.
            if (!ReallyFirstStart.HasValue)
            {
                ReallyFirstStart = b;
                OnRealyFirstStartChanged();

                return;
            }

            throw new InvalidOperationException(string.Format(CultureInfo.CurrentCulture,
                "Der Wert von '{0}' darf nur einmal gesetzt werden.",
                nameof(ReallyFirstStart)));
        }

        /// <summary>
        /// Factory Methode für die Erzeugung der Meta Daten
        /// </summary>
        /// <param name="applicationVersion">Application Version</param>
        /// <param name="applicationContext">Application Context</param>
        /// <param name="firstStartMode">First Start Mode</param>
        /// <param name="changeGlobalFirstStart"></param>
        /// <param name="progressReport">Plugin Ladefortschrittesreports</param>
        public static IApplicationMetaData Create([NotNull] XSemVersion applicationVersion,
            [NotNull] IApplicationContext applicationContext, FirstStartMode firstStartMode,
            out Action<bool> changeGlobalFirstStart,
            Func<int, int, IPluginInformation, CancellationToken, Task> progressReport = null)
        {
            if (applicationVersion == null) throw new ArgumentNullException(nameof(applicationVersion));
            if (applicationContext == null) throw new ArgumentNullException(nameof(applicationContext));

            // The nested concrete type is the only implementation created here; the out setter
            // from its constructor is passed straight through to the caller.
            return new ApplicationMetaData(applicationVersion, applicationContext, progressReport, firstStartMode,
                out changeGlobalFirstStart);
        }

        /// <exclude />
        protected virtual void OnRealyFirstStartChanged()
        {
            ReallyFirstStartChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Minimal concrete subclass so the abstract base can be instantiated by the factory.
        /// </summary>
        internal class ApplicationMetaData : AppMetaData
        {
            public ApplicationMetaData(XSemVersion applicationVersion,
                IApplicationContext applicationContext,
                Func<int, int, IPluginInformation, CancellationToken, Task> progressReport, FirstStartMode firstStartMode,
                out Action<bool> changeGlobalFirstStart)
                : base(applicationVersion, applicationContext, progressReport, firstStartMode,
                    out changeGlobalFirstStart)
            {
            }
        }
    }
}
