/*
 * Abstract base for a progress-tracking service. It holds the total action count, the started
 * flag, the finished-action counter and the rolling and overall averages, and raises an
 * asynchronous ProgressChanged event. Subclasses supply the notify interval, timing of single
 * actions and starting of a calculation.
 */
using System;
using Catel;
using Catel.Services;

namespace Torlenex.Utils.Service
{
    public abstract class BaseProgressTrackingService : Disposable, IProgressTrackingService
    {
        #region Felder

        private int? _totalActions;

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Runtime type name, so each subclass reports its own class name.
        /// </summary>
        public string Name => GetType().Name;

        public int PercentDecimals { get; set; } = 1;

        public int? TotalActions
        {
            get => _totalActions;
            set
            {
                CheckDisposed();
                // Null is accepted and clears the total; only a non-null count of zero or below is
                // rejected.
                if (value != null && value <= 0)
                {
                    throw new ArgumentOutOfRangeException("Die Anzahl an TotalActions ist kleiner gleich 0", value,
                        "TotalActions");
                }

                // The total is frozen once a subclass sets IsStarted, so it must be assigned
                // before starting.
                if (IsStarted)
                {
                    throw new InvalidOperationException(
                        "Sobald gestartet kann der Wert nicht mehr geändert werden.");
                }

                _totalActions = value;
            }
        }

        /// <summary>
        /// Diese Eigenschaft gibt an ob die Berechnung gestarten wen.
        /// </summary>
        public bool IsStarted { get; protected set; }

        /// <summary>
        /// Diese Eigenschaft gibt die verarbeiteten Aktionen an.
        /// </summary>
        public int FinishedActions { get; protected set; }

        /// <summary>
        /// Defaults to 15 seconds.
        /// </summary>
        public TimeSpan AverageActionsPerSecondIntervall { get; set; } = TimeSpan.FromSeconds(15);

        public double AverageActionsPerSecond { get; protected set; }

        public double AverageActionsPerSecondTotal { get; protected set; }

        public abstract TimeSpan? NotifyTimeSpan { get; set; }

        #endregion

        #region Methoden

        public event AsyncEventHandler<ProgressChangedEventArgs> ProgressChanged;

        public abstract void CalculateTime(Action action,
            Action<IActionItem, Exception> onError = null);

        #endregion

        protected System.Threading.Tasks.Task OnProgressChanged(ProgressChangedEventArgs e)
        {
            // Callers await the returned task; with no subscriber it is an already completed task.
            // With several subscribers, only the task of the last handler invoked is returned, as
            // with any value-returning multicast delegate.
            return ProgressChanged?.Invoke(this, e) ?? System.Threading.Tasks.Task.FromResult((object)null);
        }

        public abstract IActionItem StartCalculation();
    }
}
