using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;
using Catel;
using Catel.IoC;

namespace Torlenex.Utils.Service
{
    /// <summary>
    /// Base for a throttled worker pool. It holds the limits (threads, buffer, rate, sleep steps)
    /// and the started flag. Changing a limit calls OnThreadPoolSizedChanged so derived classes can
    /// adapt.
    /// </summary>
    public abstract class BaseThreadPoolService : Disposable, IThreadPoolService
    {
        #region Felder

        private readonly object _isStartedLock = new object();
        private readonly object _lockObject = new object();
        private decimal _averageBufferPercent = 10;
        private double? _actionsPerSecond;
        private int _executionPoolBufferSize = 100;
        /// <summary>
        /// Volatile, so the getter reads the latest value without taking _lockObject.
        /// </summary>
        private volatile int _maxThreadPoolSize = 10;
        private bool _continuousProcessing;

        /// <summary>
        /// Diese Eigenschaft gibt die Steps zurück.
        /// </summary>
        private Stepper<int> _threadSleepingSteps = new Stepper<int>(1, 5, 10, 15, 20, 50, 100);
        /// <summary>
        /// True while _trackingService is the instance passed to the constructor. Only that
        /// instance is disposed when replaced.
        /// </summary>
        private volatile bool _diService = false;
        private IProgressTrackingService _trackingService;
        private volatile bool _isStarted;

        #endregion

        #region Konstruktor & Destruktor

        protected BaseThreadPoolService(IProgressTrackingService trackingService)
        {
            if (trackingService == null)
                throw new ArgumentNullException(nameof(trackingService));
            _diService = true;
            _trackingService = trackingService;
        }

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Diese Eigenschaft gibt den Namen des Diensts zurück.
        /// </summary>
        public string Name => GetType().Name;

        /// <summary>
        /// Diese Eigenschaft gibt den zugehörigen Trackingservice der Threadpoolverwaltung zurück
        /// </summary>
        public IProgressTrackingService ProgressTrackingService
        {
            get { return _trackingService; }
            set
            {
                if (value is null)
                    throw new ArgumentNullException(nameof(ProgressTrackingService));
                // Disposes only the constructor-supplied service. A service assigned through this
                // setter is never disposed here.
                if (!ReferenceEquals(value, _trackingService) && _diService)
                    ((IDisposable)_trackingService)?.Dispose();
                _diService = false;
                _trackingService = value;
            }
        }

        /// <summary>
        /// Diese Eigenschaft gibt oder setzt die Menge zurück, wie viel an Daten vorgeladen werden sollen.
        /// </summary>
        /// <remarks>Die Menge ist abhängig von der Menge an Threads in der Threadpool.</remarks>
        public int ExecutionPoolBufferSize
        {
            get => _executionPoolBufferSize;
            set
            {
                // The minimum is MaxThreadPoolSize + 5, for example 15 for 10 threads. It is
                // checked only here, so set MaxThreadPoolSize first.
                if (value < (MaxThreadPoolSize + 5))
                {
                    throw new ArgumentOutOfRangeException(
                        $"Der Wert '{value}' muss größer als {MaxThreadPoolSize + 5} ({nameof(MaxThreadPoolSize)} + 5) sein.",
                        value, nameof(AverageBufferPercent));
                }

                _executionPoolBufferSize = value;
            }
        }

        /// <summary>
        /// Diese Eigenschaft gibt oder setzt den Prozent-Wert zurück, wie viel an Daten vorgeladen werden sollen.
        /// </summary>
        public decimal AverageBufferPercent
        {
            get => _averageBufferPercent;
            set
            {
                // Zero is accepted; only negative values are rejected.
                if (value < decimal.Zero)
                {
                    throw new ArgumentOutOfRangeException(
                        $"Der Wert '{value}' muss größer als 0 sein.",
                        value, nameof(AverageBufferPercent));
                }

                // The hook runs inside the lock. Monitor is reentrant, so an override may set the
                // other limits.
                lock (_lockObject)
                {
                    // An unchanged value does not call the hook.
                    if (_averageBufferPercent == value)
                    {
                        return;
                    }
                    _averageBufferPercent = value;

                    OnThreadPoolSizedChanged();
                }
            }
        }

        /// <summary>
        /// Diese Eigenschaft gibt oder setzt die maximale Menge an Threads zurück.
        /// </summary>
        public int MaxThreadPoolSize
        {
            get => _maxThreadPoolSize;
            set
            {
                lock (_lockObject)
                {
                    if (_maxThreadPoolSize == value)
                    {
                        return;
                    }
                    _maxThreadPoolSize = value;

                    OnThreadPoolSizedChanged();
                }
            }
        }

        /// <summary>
        /// Diese Eigenschaft gibt oder setzt die Anzahl an Aktionen pro Sekunde zurück.
        /// </summary>
        public double? ActionsPerSecond
        {
            get => _actionsPerSecond;
            set
            {
                lock (_lockObject)
                {
                    // Null counts as a value, so switching between null and a number calls the
                    // hook.
                    if (_actionsPerSecond == value)
                    {
                        return;
                    }
                    _actionsPerSecond = value;

                    OnThreadPoolSizedChanged();
                }
            }
        }

        /// <summary>
        /// Diese Eigenschaft gibt die Anzahl an maximalen Wiederholungen bei einem Fehler der Aufgabe zurück
        /// </summary>
        public int MaxErrorRetry { get; set; } = 5;

        /// <summary>
        /// Diese Eigenschaft gibt den Modus zurück.
        /// </summary>
        public QueueWorkingMode WorkingMode { get; set; }

        /// <summary>
        /// Diese Eigenschaft gibt an ob die ThreadPoll nach Beendigung der Berechnung beendet werden sollte.
        /// </summary>
        public bool ContinuousProcessing
        {
            get => _continuousProcessing;
            set
            {
                // Changeable only before processing starts and while not disposed.
                CheckDisposed();
                CheckStarted();

                _continuousProcessing = value;
            }
        }

        /// <summary>
        /// Diese Eigentschaft gibt die aktuellen Aktionen pro Sekunde zurück.
        /// </summary>
        public double CurrentActionsPerSecond => ProgressTrackingService.AverageActionsPerSecond;

        /// <summary>
        /// Diese Eigentschaft gibt an, ob die Verarbeitung gestartet wurde.
        /// </summary>
        public bool IsStarted
        {
            get { return _isStarted; }
            protected set { _isStarted = value; }
        }

        #endregion

        #region Methoden

        public abstract ITask Enqueue(Action action);

        public abstract ITask Enqueue(Func<object> func);

        /// <summary>
        /// Diese Methode startet die Verwaltung der Liste.
        /// </summary>
        public abstract Task StartProcessing(CancellationToken? cancellationToken = null);

        #endregion

        #region Hilfsmethoden

        protected virtual void OnThreadPoolSizedChanged()
        {
        }

        protected void CheckStarted()
        {
            // Fast path on the volatile flag. The locked re-check pairs with SetStarted, which
            // sets the flag under the same lock.
            if (_isStarted)
            {
                throw new InvalidOperationException(
                    "Die Verarbeitung wurde bereits gestartet, der Parameter darf nicht mehr geändert werden.");
            }

            lock (_isStartedLock)
            {
                if (_isStarted)
                {
                    throw new InvalidOperationException(
                        "Die Verarbeitung wurde bereits gestartet, der Parameter darf nicht mehr geändert werden.");
                }
            }
        }

        protected void SetStarted()
        {
            lock (_isStartedLock)
            {
                _isStarted = true;
            }
        }

        #endregion

        #region Count

        /// <summary>
        /// Diese Eigenschaft gibt die Warteschlange der aufgetretenen Fehler zurück.
        /// </summary>
        protected ConcurrentQueue<Exception> ExceptionQueue { get; } = new ConcurrentQueue<Exception>();

        /// <summary>
        /// Diese Eigenschaft gibt die Steps zurück.
        /// </summary>
        /// <remarks>Default: (1, 5, 10, 15, 20, 50, 100)</remarks>
        public Stepper<int> ThreadSleepingSteps
        {
            get => _threadSleepingSteps;
            set
            {
                // There is no equality check, so every assignment calls the hook, even with the
                // same instance.
                lock (_lockObject)
                {
                    _threadSleepingSteps = value;

                    OnThreadPoolSizedChanged();
                }
            }
        }

        #endregion
    }
}
