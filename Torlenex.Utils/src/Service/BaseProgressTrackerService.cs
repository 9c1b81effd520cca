/*
 * Keeps a list of progress trackings and drives them from two thread-pool timers. CreateTracking
 * and the StartTracking overloads get a tracking from the subclass's CreateTracker, add it to the
 * shared list, and may start it. Once a second, one timer asks each BaseProgressTracking to
 * recompute its average. The other timer runs only once NotifyTimeSpan is set, and asks each
 * tracking to report progress. Entries exposes unfinished trackings and those finished within
 * MaxFinishedTime.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Catel;
using Catel.Logging;
using Catel.Threading;

namespace Torlenex.Utils.Service
{
    public abstract class BaseProgressTrackerService : DisposableServiceBase, IProgressTrackerService
    {
        protected BaseProgressTrackerService()
        {
            // The report timer is created stopped, since a due time of -1 ms means never. It
            // runs only once NotifyTimeSpan is set. The average timer starts at once.
            this._reportProgressTimer = new System.Threading.Timer(ReportProgress, null, TimeSpan.FromMilliseconds(-1),
                TimeSpan.FromSeconds(1));

            // Fires immediately and then every _averageCalculationPeriod, here one second, until
            // the service is disposed.
            this._calculateAverageTimer = new System.Threading.Timer(CalculateAveragePerTickValue, null, TimeSpan.Zero,
                this._averageCalculationPeriod);
        }

        private readonly System.Threading.Timer _calculateAverageTimer;

        private readonly TimeSpan _averageCalculationPeriod      = TimeSpan.FromSeconds(1);
        /// <summary>
        /// Serves as a gate in ReportProgress so that report ticks do not run over one another.
        /// </summary>
        private readonly Catel.Threading.SynchronizationContext _reportProgressSynchronizationContext = new Catel.Threading.SynchronizationContext();

        private readonly System.Threading.Timer _reportProgressTimer;

        /// <summary>
        /// Shared by caller threads and both timer callbacks; CreateTracking and the callbacks lock
        /// on this list object.
        /// </summary>
        private readonly IList<IProgressTracking> _trackings = new List<IProgressTracking>();

        private TimeSpan? _notifyTimeSpan;

        public TimeSpan AverageActionsPerSecondIntervall { get; set; } = TimeSpan.FromSeconds(15);
        public decimal NeededReportingChanges { get; set; } = 0.01M;
        public int PercentPrecision { get; set; } = 2;
        public TimeSpan MaxFinishedTime { get; set; } = TimeSpan.FromMinutes(5);

        public TimeSpan? NotifyTimeSpan
        {
            get { return _notifyTimeSpan; }
            // Each set restarts reporting at once. A value of 2 s makes ReportProgress run now and
            // every 2 s after; null makes it run once now and then stop.
            set
            {
                _notifyTimeSpan = value;
                if (value.HasValue)
                    _reportProgressTimer.Change(TimeSpan.Zero, value.Value);
                else
                    _reportProgressTimer.Change(TimeSpan.Zero, TimeSpan.FromMilliseconds(-1));
            }
        }

        public IEnumerable<IProgressTrackingEntry> Entries
        {
            get
            {
                // Evaluated lazily on each enumeration. With MaxFinishedTime at 5 minutes, a
                // tracking finished at 10:00 stays listed until 10:05, and unfinished ones stay
                // listed throughout.
                return _trackings.Where(x => !x.FinishedDate.HasValue || x.FinishedDate.Value.Add(MaxFinishedTime) >= DateTime.Now);
            }
        }

        public IProgressTracking CreateTracking(string actionName = null, IProgress<double> progressHandler = null)
        {
            // The subclass builds the tracker outside the lock; only the list insertion is locked.
            IProgressTracking tracking = CreateTracker(actionName, progressHandler);
            lock (_trackings)
                _trackings.Add(tracking);
            return tracking;
        }

        protected abstract IProgressTracking CreateTracker(string actionName, IProgress<double> progressHandler);

        public IProgressTracking StartTracking(int countActions, string actionName = null,
            IProgress<double> progressHandler = null)
        {
            IProgressTracking tracking = CreateTracking(actionName, progressHandler);
            tracking.Start(countActions);
            return tracking;
        }

        public IProgressTracking StartTracking(string actionName = null, IProgress<double> progressHandler = null)
        {
            IProgressTracking tracking = CreateTracking(actionName, progressHandler);
            tracking.Start();
            return tracking;
        }

        protected override void DisposeManaged()
        {
            this._reportProgressTimer.Dispose();
            _calculateAverageTimer.Dispose();
            base.DisposeManaged();
        }

        private void CalculateAveragePerTickValue(object state)
        {
            List<BaseProgressTracking> trackings;
            // Copies the list under the lock so CalculateAverage runs without holding it;
            // trackings not derived from BaseProgressTracking are skipped.
            lock (_trackings)
                trackings = _trackings.OfType<BaseProgressTracking>().ToList();
            foreach (BaseProgressTracking t in trackings)
                t.CalculateAverage();
        }

        private void ReportProgress(object state)
        {
            // A tick that finds the gate held returns at once, so slow reporting drops ticks
            // instead of stacking them.
            if (this._reportProgressSynchronizationContext.IsLockAcquired)
                return;
            this._reportProgressSynchronizationContext.Acquire();
            try
            {
                List<BaseProgressTracking> trackings;
                lock (_trackings)
                    trackings = _trackings.OfType<BaseProgressTracking>().ToList();
                foreach (BaseProgressTracking t in trackings)
                    t.ReportProgress();
            }
            finally
            {
                this._reportProgressSynchronizationContext.Release();
            }
        }
    }
}
