/*
 * Creates ProgressTrackingImpl trackers that report to this service instance as their base
 * tracker, so nested trackers all share it.
 */
using System;
using System.Runtime.CompilerServices;

namespace Torlenex.Utils.Service.Implementation
{
    public sealed class SimpleProgressTrackerService
        : BaseProgressTrackerService
    {
        protected override IProgressTracking CreateTracker(string actionName, IProgress<double> progressHandler)
        {
            return new ProgressTrackingImpl(actionName, progressHandler, this);
        }
    }
}
