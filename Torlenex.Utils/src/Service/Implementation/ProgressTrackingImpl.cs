/*
 * Concrete tracker that stores the given progress handler. Each child tracker it creates is
 * another instance bound to the same base tracker service, so a whole tracker tree reports to one
 * service.
 */
using System;

namespace Torlenex.Utils.Service.Implementation
{
    internal class ProgressTrackingImpl
        : BaseProgressTracking
    {
        public ProgressTrackingImpl(string name, IProgress<double> progressHandler, IProgressTrackerService baseTracker) : base(name, baseTracker)
        {
            ProgressHandler = progressHandler;
        }

        protected override IProgressTracking CreateTracker(string actionName, IProgress<double> progressHandler)
        {
            return new ProgressTrackingImpl(actionName, progressHandler, BaseTracker);
        }
    }
}
