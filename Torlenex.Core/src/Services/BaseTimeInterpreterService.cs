using System;
using Catel.Services;

namespace Torlenex.Core.Services
{
    /// <summary>
    /// Base class for a service converting between time texts and time spans.
    /// </summary>
    public abstract class BaseTimeInterpreterService : ServiceBase, ITimeInterpreterService
    {
        /// <summary>
        /// Parses a time text into a time span.
        /// </summary>
        /// <param name="timeText">The text to parse.</param>
        /// <returns>The parsed time span.</returns>
        public abstract TimeSpan GetTimeSpan(string timeText);

        /// <summary>
        /// Formats a time span as text.
        /// </summary>
        /// <param name="timeSpan">The time span to format.</param>
        /// <param name="style">The visual style of the text.</param>
        /// <returns>The formatted text.</returns>
        public abstract string GetTimeText(TimeSpan timeSpan, TimeVisualStyle style = TimeVisualStyle.TimeSpan);
    }
}
