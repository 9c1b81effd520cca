/*
 * Measures how long units of work take and turns their completions into progress reports with
 * percent, average time per item, elapsed time, remaining time and completion rate. Callers get a
 * timing item from StartCalculation, whose first call checks TotalActions and starts the timers.
 * Disposing the item feeds its elapsed time into Finished, which counts it under a lock. One timer
 * samples completions each second to keep a windowed and a whole-run per-second average. The other
 * raises reports at NotifyTimeSpan intervals; when no interval is set, Finished reports directly
 * whenever the rounded percent changes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Catel;
using Catel.IoC;
using Torlenex.Utils.Properties;

namespace Torlenex.Utils.Service.Implementation
{
    /// <summary>
    ///     Dient zum Zeit messen und erstellen von Progress Notifications
    /// </summary>
    internal class ProgressTrackingService : BaseProgressTrackingService
    {
        #region Fields

        /// <summary>
        /// This is the averaging timer's tick period; at one second, completions counted per tick
        /// equal completions per second.
        /// </summary>
        private readonly TimeSpan _averageCalculationPeriod = TimeSpan.FromSeconds(1);

        /// <summary>
        /// Static, so the chosen timing item type applies to every service instance in the process.
        /// </summary>
        private static Type _actionItemType = typeof(TimeCalculator);

        private readonly Timer _calculateAverageTimer;

        /// <summary>
        /// Per-tick completion counts inside the averaging window, trimmed on each tick.
        /// </summary>
        private readonly Queue<int> _itemsPerTickQueue = new Queue<int>();
        /// <summary>
        /// Per-tick completion counts for the whole run, never dequeued, feeding the overall
        /// average.
        /// </summary>
        private readonly Queue<int> _itemsCompleteQueue = new Queue<int>();
        /// <summary>
        /// Guards the FinishedActions and _overallTime updates in Finished.
        /// </summary>
        private readonly object _lockObject = new object();
        /// <summary>
        /// Serializes the one-time start in StartCalculation.
        /// </summary>
        private readonly object _startLockObject = new object();

        /// <summary>
        /// Sum of the measured times of successful items only, not wall-clock time.
        /// </summary>
        private TimeSpan _overallTime = TimeSpan.Zero;

        private readonly Timer _reportProgressTimer;

        // Threading
        private readonly Catel.Threading.SynchronizationContext _reportProgressSynchronizationContext = new Catel.Threading.SynchronizationContext();
        /// <summary>
        /// Each timer callback has its own context, used to skip a tick while the previous tick of
        /// the same timer is still running.
        /// </summary>
        private readonly Catel.Threading.SynchronizationContext _calculateAverageSynchronizationContext = new Catel.Threading.SynchronizationContext();

        // Benched to compare with our temporarily calculated time
        private Stopwatch _grossTimeStopWatch;

        // Cache for speed purpose
        private int _lastCount;
        /// <summary>
        /// Percent of the last report, compared against in percent-change mode so that an equal
        /// rounded value raises no event.
        /// </summary>
        private decimal _lastPercent;

        private TimeSpan? _notifyTimeSpan;

        //For Unit Testing only
        private static IEnumerable<TimeSpan> _dummyTestValues;

        #endregion

        #region Constructors

        /// <summary>
        /// Both timers get a due time of -1 ms, which System.Threading.Timer treats as infinite, so
        /// nothing fires until StartCalculation enables them.
        /// </summary>
        public ProgressTrackingService()
        {
            _reportProgressTimer = new Timer(ReportProgress, null, TimeSpan.FromMilliseconds(-1), TimeSpan.FromSeconds(1));
            _calculateAverageTimer = new Timer(CalculateAveragePerTickValue, null, TimeSpan.FromMilliseconds(-1),
                _averageCalculationPeriod);
        }

        #endregion

        public override TimeSpan? NotifyTimeSpan
        {
            get { return _notifyTimeSpan; }
            // Before the run has started, the value is only stored and later applied by
            // StartCalculation; afterwards the report timer is rescheduled at once.
            set
            {
                _notifyTimeSpan = value;
                if (!IsStarted)
                {
                    return;
                }

                if (value != null)
                {
                    // A due time of zero fires a report immediately, then repeats at the new
                    // interval.
                    _reportProgressTimer.Change(TimeSpan.Zero, value.Value);
                }
                else
                {
                    // An infinite period with a zero due time fires one report now and then stops
                    // periodic reporting.
                    _reportProgressTimer.Change(TimeSpan.Zero, TimeSpan.FromMilliseconds(-1));
                }
            }
        }

        #region Methods

        /// <summary>
        ///     Rechnet die Zeit für einen innerhalb des Actions ausgeführten Vorgang und schließt den CalculationContext gleich
        ///     mit ein und zwar bevor die Zeit zurückgegeben wird. Es ist daher unnötig "using" zu nutzen
        /// </summary>
        /// <param name="action">Die Aktion dessen Ausführungszeit man errechnen will</param>
        public override void CalculateTime(Action action, Action<IActionItem, Exception> onError = null)
        {
            // Disposing the item at the end of the using block records it through Finished,
            // including when the action throws.
            using (var calculation = StartCalculation())
            {
                try
                {
                    action.Invoke();
                }
                catch (Exception exception)
                {
                    // With a handler, the exception is passed along with the item and swallowed;
                    // without one, it is rethrown while disposal still records the item.
                    if (onError != null)
                    {
                        onError.Invoke(calculation, exception);
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }

        internal static void SetActionItemType(Type type)
        {
            // Rejects types that do not implement IActionItem, throwing ArgumentException before
            // the static type changes.
            if (!typeof(IActionItem).IsAssignableFrom(type))
            {
                throw new ArgumentException(@"Der übergebene Type implementiert nicht das Interface IActionItem",
                    nameof(type));
            }

            _actionItemType = type;
        }

        /// <summary>
        /// For Testing only!
        /// </summary>
        internal static void SetTestActionItem(IEnumerable<TimeSpan> dummyValues)
        {
            SetActionItemType(typeof(TestTimeCalculator));
            _dummyTestValues = dummyValues;
        }

        public static void SetDefaultActionItemType()
        {
            SetActionItemType(typeof(TimeCalculator));
        }

        public override IActionItem StartCalculation()
        {
            CheckDisposed();
            // Double-checked start: the outer test avoids locking on every call, and the inner one
            // stops two threads that both saw false from starting twice.
            if (!IsStarted)
            {
                lock (_startLockObject)
                {
                    if (!IsStarted)
                    {
                        // A null TotalActions passes this check, since a lifted comparison with
                        // null is false; zero or negative counts throw.
                        if (TotalActions <= 0)
                        {
                            throw new ArgumentOutOfRangeException(nameof(TotalActions), TotalActions, $@"Die Anzahl an {nameof(TotalActions)} ist kleiner gleich 0");
                        }

                        IsStarted = true;

                        // Wall-clock stopwatch for the whole run, created only on the first start.
                        _grossTimeStopWatch = new Stopwatch();
                        _grossTimeStopWatch.Start();

                        // Averaging starts right away and then samples every period.
                        _calculateAverageTimer.Change(TimeSpan.Zero, _averageCalculationPeriod);

                        if (_notifyTimeSpan != null)
                        {
                            _reportProgressTimer.Change(TimeSpan.Zero, _notifyTimeSpan.Value);
                        }
                        else
                        {
                            // Without an interval the report timer stays off, and Finished reports
                            // instead.
                            _reportProgressTimer.Change(TimeSpan.FromMilliseconds(-1), TimeSpan.FromMilliseconds(-1));
                        }
                    }
                }
            }

            // Only the test type receives the dummy values; in both branches the type factory
            // passes this service to the constructor.
            if (_actionItemType == typeof(TestTimeCalculator))
            {
                return (IActionItem)this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion(_actionItemType,this, _dummyTestValues);
            }
            else
            {
                return this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<TimeCalculator>(this);
            }
        }

        private void CalculateAveragePerTickValue(object state)
        {
            // Skips this tick if the previous averaging tick is still running.
            if (_calculateAverageSynchronizationContext.IsLockAcquired)
            {
                return;
            }

            _calculateAverageSynchronizationContext.Acquire();

            try
            {
                // Completions since the previous tick; for example, FinishedActions 10 with
                // _lastCount 7 gives 3.
                var changed = FinishedActions - _lastCount;
                _lastCount = FinishedActions;

                // Keeps at most interval/period entries; with a 5 s interval and a 1 s period the
                // queue holds the last 5 ticks. The whole durations are used, so intervals of a
                // minute or more are counted in full.
                while (_itemsPerTickQueue.Count > 0 && _itemsPerTickQueue.Count >=
                       AverageActionsPerSecondIntervall.TotalSeconds / _averageCalculationPeriod.TotalSeconds)
                {
                    _itemsPerTickQueue.Dequeue();
                }

                _itemsPerTickQueue.Enqueue(changed);
                _itemsCompleteQueue.Enqueue(changed);
                // For example, window entries 2, 4 and 3 average to 3 per second. The full-run
                // queue averages every tick since start, and idle ticks count as 0.
                AverageActionsPerSecond = _itemsPerTickQueue.Average();
                AverageActionsPerSecondTotal = _itemsCompleteQueue.Average();
            }
            finally
            {
                _calculateAverageSynchronizationContext.Release();
            }
        }

        private void ReportProgress(object state)
        {
            if (_reportProgressSynchronizationContext.IsLockAcquired)
            {
                return;
            }

            _reportProgressSynchronizationContext.Acquire();

            try
            {
                // Blocks the timer thread until the report handlers' task completes, so ticks
                // arriving meanwhile return early at the check above.
                CalculateProgress(false).Wait();
            }
            finally
            {
                _reportProgressSynchronizationContext.Release();
            }
        }

        private Task CalculateProgress(bool onlyOnPercentChanged)
        {
            // Mean time per successful item; for example, 6 s over 3 items gives 2 s, and the
            // result is zero before any item finishes. The single-element Average only converts
            // the tick count to double.
            var averageTimePerItem = new TimeSpan(Convert.ToInt64(new []
            {
                FinishedActions > 0 ? _overallTime.Ticks / FinishedActions : 0
            }.Average()));

            var remaining = TimeSpan.Zero;
            decimal? percent = null;
            // Without a total, percent stays null and remaining time stays zero.
            if (TotalActions != null)
            {
                if (AverageActionsPerSecond <= 0)
                {
                    remaining = TimeSpan.Zero;
                }
                else
                {
                    // Remaining time is (total − finished) divided by the whole-run rate; for
                    // example, 100 total with 40 done at 4 per second gives 25 s − 10 s = 15 s.
                    remaining = TimeSpan.FromSeconds(TotalActions.Value / AverageActionsPerSecondTotal) -
                                TimeSpan.FromSeconds(FinishedActions / AverageActionsPerSecondTotal);
                }

                // For example, 40 of 100 gives 40, rounded to PercentDecimals places.
                percent = Math.Round(Convert.ToDecimal(FinishedActions) / Convert.ToDecimal(TotalActions.Value) * 100,
                    PercentDecimals);
            }

            // In percent-change mode an unchanged value returns an already completed task and
            // raises nothing.
            if (onlyOnPercentChanged && _lastPercent == percent)
            {
                var tcs = new TaskCompletionSource<object>();
                tcs.SetResult(null);
                return tcs.Task;
            }

            var task = OnProgressChanged(new ProgressChangedEventArgs(
                percent,
                null,
                averageTimePerItem,
                _overallTime,
                remaining,
                null, Convert.ToDecimal(AverageActionsPerSecond)));

            // A null percent is cached as 0.
            _lastPercent = percent ?? 0;

            return task;
        }

        private void Finished(TimeSpan elapsed, bool error)
        {
            lock (_lockObject)
            {
                // Failed items count neither as finished nor toward the measured time.
                if (error)
                {
                    return;
                }

                FinishedActions++;
                _overallTime += elapsed;


                // Without a report timer, each success reports immediately, but only when the
                // rounded percent differs from the last report; the returned task is not awaited.
                if (_notifyTimeSpan == null)
                {
                    //only if we don't have a timer running
                    CalculateProgress(true);
                }
            }
        }

        protected override void DisposeManaged()
        {
            // Stops both timers before the base class runs its own cleanup.
            _reportProgressTimer.Dispose();
            _calculateAverageTimer.Dispose();
            base.DisposeManaged();
        }

        #endregion

        #region Nested Classes

        private class TimeCalculator : BaseTimeCalculator<ProgressTrackingService>
        {
            public TimeCalculator(ProgressTrackingService service)
                : base(service)
            {
                // Timing starts when StartCalculation creates the item and ends at Dispose.
                _stopwatch = Stopwatch.StartNew();
            }

            public override void Dispose()
            {
                _stopwatch.Stop();
                // Passes the elapsed time and the failure flag to the owning service, which counts
                // only successes.
                Service.Finished(_stopwatch.Elapsed, IsFailed);
            }

            private readonly Stopwatch _stopwatch;
        }

        private class TestTimeCalculator : BaseTimeCalculator<ProgressTrackingService>
        {
            /// <summary>
            /// Measures real elapsed time just as TimeCalculator does, and keeps the supplied dummy
            /// values alongside.
            /// </summary>
            public TestTimeCalculator(ProgressTrackingService service, IEnumerable<TimeSpan> dummyResults)
                : base(service)
            {
                _dummyResults = dummyResults;
                _stopwatch = Stopwatch.StartNew();
            }

            public override void Dispose()
            {
                _stopwatch.Stop();
                Service.Finished(_stopwatch.Elapsed, IsFailed);
            }

            private readonly Stopwatch _stopwatch;

            private readonly IEnumerable<TimeSpan> _dummyResults;
        }

        #endregion
    }
}
