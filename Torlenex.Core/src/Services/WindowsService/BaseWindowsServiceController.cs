using System;
using System.Globalization;
using Catel;
using Common.Logging;
using Torlenex.Utils.Service;

namespace Torlenex.Core.Services.WindowsService
{
    /// <summary>
    /// Basis-Implementierung eines Prozess-Controllers
    /// </summary>
    /// <seealso cref="TaggedServiceBase" />
    /// <seealso cref="IWindowsServiceController" />
    public abstract class BaseWindowsServiceController
        : TaggedServiceBase, IWindowsServiceController
    {
        /// <summary>
        /// Boolean-Indikator. Ist True, wenn der Prozess installiert ist.
        /// </summary>
        private bool _isInstalled;

        /// <summary>
        /// Lauf-Indikator. Nullable, um zu zeigen, wenn der Status nicht ermittelbar ist.
        /// </summary>
        private bool? _isRunning;

        /// <summary>
        /// Boolean-Indikator. Ist <c>True</c> bei veränderung. 
        /// Wird im <see cref="IsInstalled"/> und <see cref="IsRunning"/> gesetzt.
        /// </summary>
        private bool _stateChanged;

        /// <summary>
        /// Der Interne ServiceTag
        /// </summary>
        protected ServiceTag InternTag
        {
            // The cast throws if Tag holds something other than a ServiceTag.
            get { return (ServiceTag)Tag; }
        }

        /// <inheritdoc />
        public virtual bool? IsRunning
        {
            get { return _isRunning; }
            protected set
            {
                // Setting the same value again does not mark a change, so OnStateChanged will not
                // raise the event for it.
                if (_isRunning == value)
                {
                    return;
                }
                _isRunning = value;
                // Null is a distinct value, so changing between unknown and a known state also
                // counts as a change.
                _stateChanged = true;
            }
        }

        /// <inheritdoc />
        public virtual bool IsInstalled
        {
            get { return _isInstalled; }
            protected set
            {
                //Fehlerprüfung
                if (_isInstalled == value)
                {
                    return;
                }
                _isInstalled = value;
                _stateChanged = true;
            }
        }

        /// <inheritdoc />
        public bool Suspend { get; set; }

        /// <inheritdoc />
        public abstract void Dispose();

        /// <inheritdoc />
        public abstract System.Threading.Tasks.Task Start();

        /// <inheritdoc />
        public abstract void StartListener();

        /// <inheritdoc />
        public abstract System.Threading.Tasks.Task Stop();

        /// <inheritdoc />
        public abstract void StopListener();

        /// <inheritdoc />
        public event EventHandler StateChanged;

        /// <summary>
        /// Gets the log.
        /// </summary>
        private static ILog Logger
        {
            // Looked up through LogManager on each use rather than stored.
            get { return LogManager.GetLogger(typeof(BaseWindowsServiceController)); }
        }

        /// <summary>
        /// Wird aufgerufen, wenn der Statuts des Services sich geändert hat
        /// </summary>
        protected virtual void OnStateChanged()
        {
            //Fehlerprüfung
            if (!_stateChanged)
            {
                // Without a pending change from IsInstalled or IsRunning the event is not raised.
                return;
            }
            

            try
            {
                // Handler exceptions are logged and not rethrown, so one failing subscriber cannot
                // break the state update.
                StateChanged?.Invoke(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                Logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler beim Refresh des Prozess States. Message: {0}", ex, ex.Flatten());
            }

            // The flag is reset even after a handler failed, so the same change is not reported
            // twice.
            _stateChanged = false;
        }
    }
}
