/*
 * Wraps a progress statistic in event arguments so that it can be passed through standard event
 * handlers.
 */
using System;

namespace Torlenex.Utils.ProgressReporting;

public class ProgressEventArgs : EventArgs
{ 
    public ProgressEventArgs(ProgressStatistic progressStatistic)
    {
        // Null is rejected here, so handlers can read ProgressStatistic without checking it.
        if (progressStatistic is null)
            throw new ArgumentNullException(nameof(progressStatistic));

        ProgressStatistic = progressStatistic;
    }
    
    public ProgressStatistic ProgressStatistic { get; private set; }
}
