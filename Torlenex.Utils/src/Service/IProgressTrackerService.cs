/*
 * Declares a Catel service that creates and holds progress trackings. Its settings sit on the
 * service itself: the interval for the average actions per second, the change needed before
 * reporting, percent precision, the maximum finished time and an optional notify interval. Entries
 * lists what it holds. CreateTracking builds a tracking, and StartTracking, optionally with a
 * known action count, starts one; either form may report through an IProgress<double>.
 */
using Catel.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Catel;
using Catel.Logging;
using Catel.Threading;

namespace Torlenex.Utils.Service
{
    public interface IProgressTrackerService : IService
    {
        TimeSpan AverageActionsPerSecondIntervall { get; set; }

        decimal NeededReportingChanges { get; set; }

        int PercentPrecision { get; set; }

        TimeSpan MaxFinishedTime { get; set; }

        TimeSpan? NotifyTimeSpan { get; set; }

        IEnumerable<IProgressTrackingEntry> Entries { get; }

        IProgressTracking CreateTracking(string actionName = null, IProgress<double> progressHandler = null);

        IProgressTracking StartTracking(int countActions, string actionName = null, IProgress<double> progressHandler = null);

        IProgressTracking StartTracking(string actionName = null, IProgress<double> progressHandler = null);
    }
}
