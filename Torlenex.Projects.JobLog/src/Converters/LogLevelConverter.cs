using Catel.MVVM.Converters;
using Torlenex.Core.Store;

namespace Torlenex.Projects.JobLog.Converters
{
    /// <summary>
    /// Converter für Darstellung des Logging Levels
    /// </summary>
    internal class LogLevelConverter : ValueConverterBase<LogLevel>
    {
        protected override object Convert(LogLevel value, System.Type targetType, object parameter)
        {
            // Passes the level through unchanged, so display relies on the enum's own text.
            return value;
        }
    }
}
