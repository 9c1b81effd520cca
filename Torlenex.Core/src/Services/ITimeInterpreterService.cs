/*
 * Declares conversion from time text to a TimeSpan and back, with a selectable TimeVisualStyle.
 */
using System;
using Catel.Services;

namespace Torlenex.Core.Services
{
    public interface ITimeInterpreterService: IService
    {
        TimeSpan GetTimeSpan(string timeText);

        string GetTimeText(TimeSpan timeSpan, TimeVisualStyle style = TimeVisualStyle.TimeSpan);
    }
}
