/*
 * Display styles for time values: a TimeSpan or hour-minute text.
 */
using System;

namespace Torlenex.Core.Services
{
    public enum TimeVisualStyle : int
    {
        TimeSpan,
        HourMinuteText
    }
}
