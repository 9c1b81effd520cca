/*
 * Translates a LogType into its German display label.
 */
using System;
using Catel.MVVM.Converters;
using Torlenex.Projects.JobLog.Data;

namespace Torlenex.Projects.JobLog.Converters
{
    /// <summary>
    /// Converter für Typbeschreibung der Richtung eines Job Logs
    /// </summary>
    internal class LogTypeConverter : ValueConverterBase<LogType>
    {
        protected override object Convert(LogType value, Type targetType, object parameter)
        {
            switch (value)
            {
                case LogType.Message: return "Nachricht";
                case LogType.CategoryData: return "Kategorie";
                case LogType.ProductData: return "Artikel";
                case LogType.ProductFilter: return "Filterung";
                case LogType.Error: return "Fehler";
                case LogType.Anonymousdata: return "Daten";
                // Values outside the six named members throw, so a new LogType member needs a
                // label here before it can be displayed.
                default: throw new ArgumentOutOfRangeException(nameof(value), value, null);
            }
        }
    }
}
