using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using Catel;
using Catel.Reflection;
using Torlenex.Utils.Service.Implementation;
using Torlenex.Utils.Value;

namespace Torlenex.Utils.Service
{
    /// <summary>
    /// Tracks one task and its child trackings. It counts finished actions and derives percent,
    /// mean time, throughput and remaining time, then raises ProgressChanged. After disposal it
    /// stops reporting and averaging.
    /// </summary>
    public abstract class BaseProgressTracking : Disposable, IProgressTracking
    {
        #region Felder

        /// <summary>
        /// Diese Eigenschaft gibt den Zeitpunkt an, in dem die Berechnung der durchschnittlichen Geschwindigkeiten durchgeführt wird.
        /// </summary>
        private readonly TimeSpan _averageCalculationPeriod = TimeSpan.FromSeconds(1);

        /// <summary>
        /// Guards CalculateAverage so that a call finding it already running returns instead of
        /// waiting.
        /// </summary>
        private readonly Catel.Threading.SynchronizationContext _calculateAverageSynchronizationContext = new Catel.Threading.SynchronizationContext();

        /// <summary>
        /// Every sample since start. It is never trimmed, so AverageActionsPerSecondTotal is the
        /// mean over the whole run.
        /// </summary>
        private readonly Queue<int> _itemsCompleteQueue = new Queue<int>();

        /// <summary>
        /// Sliding window of recent samples, trimmed in CalculateAverage to the configured
        /// interval.
        /// </summary>
        private readonly Queue<int> _itemsPerTickQueue = new Queue<int>();

        private readonly Stopwatch _stopwatch = new Stopwatch();
        private readonly ProgressTrackingDictionary _trackings = new ProgressTrackingDictionary();

        /// <summary>
        /// Backing field, so Increase can update it with Interlocked.
        /// </summary>
        private int _finishedActions;

        /// <summary>
        /// FinishedActions at the previous CalculateAverage call. The difference becomes the next
        /// sample.
        /// </summary>
        private int _lastCount;

        /// <summary>
        /// Last percent that caused a report. Later values must exceed it by more than
        /// NeededReportingChanges to report again.
        /// </summary>
        private decimal _lastPercent;
        /// <summary>
        /// Divided by FinishedActions in Increase to give the mean time per action.
        /// </summary>
        private TimeSpan _overallTime = TimeSpan.Zero;

        #endregion

        #region Kontruktor & Destruktor

        protected BaseProgressTracking(string name, IProgressTrackerService baseTracker)
        {
            BaseTracker = baseTracker;
            Name = name;
        }

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Diese Eigenschaft gibt den aktuellen Prozess zurück.
        /// </summary>
        public virtual string Name { get; }

        /// <summary>
        /// Diese Eigenschaft gibt oder setzt den Startzeitpunkt der Anfrage zurück.
        /// </summary>
        public virtual DateTime? StartDate { get; protected set; }

        /// <summary>
        /// Diese Eigenschaft gibt oder setzt den Endzeitpunkt der Anfrage zurück.
        /// </summary>
        public virtual DateTime? FinishedDate { get; protected set; }

        /// <summary>
        /// Diese Eigenschaft gibt oder setzt die gesamten Aktionen zurück.
        /// </summary>
        public virtual int? TotalActions { get; protected set; }

        /// <summary>
        /// Diese Eigenschaft gibt oder setzt die verarbeiteten Aktionen an.
        /// </summary>
        public virtual int FinishedActions
        {
            get { return _finishedActions; }
            protected set { _finishedActions = value; }
        }

        /// <summary>
        /// Diese Eigenschaft gibt oder setzt den aktuell laufenden Prozess zurück.
        /// </summary>
        public virtual string CurrentAction { get; protected set; }

        /// <summary>
        /// Diese Eigenschaft gibt oder setzt den aktuell berechneten Fortschritt zurück.
        /// </summary>
        public virtual double? Percent { get; protected set; }

        /// <summary>
        /// Diese Eigenschaft gibt oder setzt die derzeitig verstrichene Zeit zurück.
        /// </summary>
        public virtual TimeSpan? ElapsedTime => _stopwatch.Elapsed;

        /// <summary>
        /// Diese Eigenschaft gibt oder setzt die verbleibende Zeit zurück.
        /// </summary>
        public virtual TimeSpan? RemainingTime { get; protected set; }

        /// <summary>
        /// Diese Eigenschaft gibt oder setzt die durchschnittliche Zeit zurück.
        /// </summary>
        public virtual TimeSpan? AverageTime { get; protected set; }

        /// <summary>
        /// Diese Eigenschaft gibt oder setzt die durchschnittliche Zeit der Datenverarbeitungen zurück.
        /// </summary>
        public virtual double? AverageActionsPerSecond { get; protected set; }

        /// <summary>
        /// Diese Eigenschaft gibt oder setzt die durchschnittliche Zeit der gesamten Datenverarbeitungs zurück.
        /// </summary>
        public virtual double? AverageActionsPerSecondTotal { get; protected set; }

        /// <summary>
        /// Diese Eigenschaft gibt die untergeordneten Einträge zurück.
        /// </summary>
        public IReadOnlyCollection<IProgressTrackingEntry> SubEntries => _trackings;

        /// <summary>
        /// Diese Eigenschaft gibt die gesetzte Fortschrittsklasse
        /// </summary>
        public IProgress<double> ProgressHandler { get; protected set; }

        /// <summary>
        /// Diese Eigenschaft gibt oder setzt die übergeordnete Klasse zurück.
        /// </summary>
        protected IProgressTrackerService BaseTracker { get; }

        #endregion

        #region Methoden

        public IProgressTracking CreateSubTracking(out Guid identifier, string actionName = null, IProgress<double> progressHandler = null)
        {
            var result = CreateTracker(actionName, progressHandler);
            identifier = Guid.NewGuid();
            // Each child gets a fresh Guid. Callers need it for GetSubTracking.
            lock (_trackings)
                _trackings.Add(identifier, result);
            return result;
        }

        public IProgressTracking GetSubTracking(Guid identifier)
        {
            return _trackings[identifier];
        }

        /// <summary>
        /// Diese Methode erhöht die Anzahl an verarbeiteten Vorgängen um (1)
        /// </summary>
        /// <param name="currentAction"></param>
        public virtual void Increase(May<string> currentAction)
        {
            var forceReport = false;
            // A supplied action name forces a report, even if percent has not moved enough.
            if (currentAction.HasValue)
            {
                forceReport = true;
                CurrentAction = currentAction.ElseDefault();
            }

            // Atomic increment. FinishedActions is at least 1 below, so the mean-time division
            // never divides by zero.
            Interlocked.Increment(ref _finishedActions);
            // Without a total there is no percent or remaining time. Only the count and the action
            // name change, and no event is raised.
            if (TotalActions != null)
            {
                decimal fA = Convert.ToDecimal(_finishedActions);
                decimal tA = Convert.ToDecimal(TotalActions.Value);

                // Mean time per finished action. For example, 10 s overall after 4 actions gives
                // 2.5 s.
                _overallTime = _stopwatch.Elapsed;
                var averageTime = new TimeSpan(Convert.ToInt64(new long[] {_overallTime.Ticks / FinishedActions}.Average()));
                AverageTime = averageTime;

                TimeSpan remainingTime = TimeSpan.Zero;
                // No throughput measured yet. The event reports zero remaining time, and
                // RemainingTime keeps its previous value.
                if (AverageActionsPerSecond.GetValueOrDefault() <= 0)
                {
                    remainingTime = TimeSpan.Zero;
                }
                else if (AverageActionsPerSecondTotal != null)
                {
                    // Remaining = (total - finished) / overall rate. For example, 100 total and 40
                    // finished at 2 per second gives 50 s - 20 s = 30 s.
                    remainingTime = TimeSpan.FromSeconds(TotalActions.Value / AverageActionsPerSecondTotal.Value) -
                                    TimeSpan.FromSeconds(FinishedActions / AverageActionsPerSecondTotal.Value);
                    RemainingTime = remainingTime;
                }

                // Rounded to the tracker's precision. For example, 1 of 3 with precision 1 gives
                // 33.3.
                var percent = Math.Round((fA / tA) * 100, BaseTracker.PercentPrecision);
                // Strictly greater. With a last value of 10.0 and a threshold of 0.5, 10.5 does
                // not report but 10.6 does.
                if (percent > (_lastPercent + BaseTracker.NeededReportingChanges))
                {
                    _lastPercent = percent;
                    forceReport = true;
                }

                // Percent is updated on every call, even when no event is raised.
                Percent = Convert.ToDouble(percent);

                if (forceReport)
                {
                    OnProgressChanged(new ProgressChangedEventArgs(percent, null, averageTime, _overallTime,
                        remainingTime, null, Convert.ToDecimal(AverageActionsPerSecond.GetValueOrDefault())));
                }
            }
        }

        /// <summary>
        /// Diese Methode startet das auslegen der Zeit an und startet den Zeitmesser.
        /// </summary>
        public virtual void Start()
        {
            StartDate = DateTime.Now;
            // Elapsed runs until disposal. A second Start on a running stopwatch has no effect.
            _stopwatch.Start();
        }

        /// <summary>
        /// Diese Methode startet das auslegen der Zeit an und startet den Zeitmesser.
        /// </summary>
        public virtual void Start(int countActions)
        {
            // Setting TotalActions here is what enables percent and remaining time in Increase.
            StartDate = DateTime.Now;
            TotalActions = countActions;
            _stopwatch.Start();
        }

        #endregion

        public event EventHandler<ProgressChangedEventArgs> ProgressChanged;

        /// <summary>
        /// Diese Methode startet eine Untersuchung.
        /// </summary>
        public IProgressTracking StartSubTracking(int countActions, string actionName = null,
            IProgress<double> progressHandler = null)
        {
            // The identifier is discarded, so this child is reachable only through SubEntries.
            var subTracking = CreateSubTracking(out _, actionName, progressHandler);
            subTracking.Start(countActions);
            return subTracking;
        }

        /// <summary>
        /// Diese Methode startet eine Untersuchung.
        /// </summary>
        public IProgressTracking StartSubTracking(string actionName = null, IProgress<double> progressHandler = null)
        {
            var subTracking = CreateSubTracking(out _, actionName, progressHandler);
            subTracking.Start();
            return subTracking;
        }

        /// <summary>
        /// Raises the current values again, then recurses into child trackings of this base type.
        /// It does nothing once disposed.
        /// </summary>
        internal void ReportProgress()
        {
            if (FinishedDate != null)
            {
                return;
            }

            // A null Percent converts to 0 here.
            OnProgressChanged(new ProgressChangedEventArgs(Convert.ToDecimal((object)Percent), null, AverageTime, _overallTime,
                RemainingTime, null, Convert.ToDecimal(AverageActionsPerSecond.GetValueOrDefault())));

            IProgressTracking[] subTrackings;
            lock (_trackings)
                subTrackings = _trackings.Values.ToArray();
            foreach (var subTracking in subTrackings)
            {
                if (subTracking is BaseProgressTracking baseTracking)
                {
                    baseTracking.ReportProgress();
                }
            }
        }

        /// <summary>
        /// Takes one throughput sample: the actions finished since the previous call.
        /// </summary>
        internal void CalculateAverage()
        {
            if (FinishedDate != null)
            {
                return;
            }

            // Skip rather than block when another call holds the context.
            if (_calculateAverageSynchronizationContext.IsLockAcquired)
            {
                return;
            }

            _calculateAverageSynchronizationContext.Acquire();
            try
            {
                var count = FinishedActions - _lastCount;
                _lastCount = FinishedActions;

                // Uses the total seconds of both spans. A 15 s interval over a 1 s period
                // keeps at most 15 samples, including the new one.
                while (_itemsPerTickQueue.Count >= BaseTracker.AverageActionsPerSecondIntervall.TotalSeconds /
                       _averageCalculationPeriod.TotalSeconds)
                {
                    _itemsPerTickQueue.Dequeue();
                }

                _itemsPerTickQueue.Enqueue(count);
                _itemsCompleteQueue.Enqueue(count);

                // Mean of the window. For example, samples 3, 5 and 4 give 4.
                AverageActionsPerSecond = _itemsPerTickQueue.Average();
                AverageActionsPerSecondTotal = _itemsCompleteQueue.Average();
            }
            finally
            {
                // Released in finally, so a failing call does not make every later call skip.
                _calculateAverageSynchronizationContext.Release();
            }
        }

        protected virtual void OnProgressChanged(ProgressChangedEventArgs e)
        {
            ProgressChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Stopping the clock and setting FinishedDate turns ReportProgress and CalculateAverage
        /// into no-ops.
        /// </summary>
        protected override void DisposeManaged()
        {
            _stopwatch.Stop();
            FinishedDate = DateTime.Now;

            base.DisposeManaged();
        }

        #region Methoden

        /// <summary>
        /// Derived classes build the child instance that CreateSubTracking registers.
        /// </summary>
        protected abstract IProgressTracking CreateTracker(string actionName, IProgress<double> progressHandler);

        #endregion
    }
}
