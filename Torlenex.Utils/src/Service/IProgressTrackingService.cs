/*
 * Declares one disposable progress tracking with a name, optional total and finished action
 * counts, percent decimals, and actions-per-second averages over an interval and in total.
 * CalculateTime runs an action with an optional error callback, StartCalculation returns an
 * IActionItem, and ProgressChanged is a Catel async event.
 */
using System;
using Catel;
using Catel.Services;

namespace Torlenex.Utils.Service
{
    public interface IProgressTrackingService : IService, System.IDisposable
    {
        string Name { get; }

        int PercentDecimals { get; set; }

        int? TotalActions { get; set; }

        bool IsStarted { get; }

        int FinishedActions { get; }

        TimeSpan AverageActionsPerSecondIntervall { get; set; }

        double AverageActionsPerSecond { get; }

        double AverageActionsPerSecondTotal { get; }

        TimeSpan? NotifyTimeSpan { get; set; }

        event AsyncEventHandler<ProgressChangedEventArgs> ProgressChanged;

        void CalculateTime(Action action, Action<IActionItem, Exception> onError = null);

        IActionItem StartCalculation();
    }
}
