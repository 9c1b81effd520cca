using System;
using System.Windows.Data;
using Catel.MVVM.Converters;

namespace Torlenex.Projects.JobLog.Converters
{
    /// <summary>
    /// Converter für Dateigröße
    /// </summary>
    [ValueConversion(typeof (long), typeof (string))]
    internal class FileSizeConverter : ValueConverterBase<long, string>
    {
        protected override object Convert(long value, Type targetType, object parameter)
        {
            // Suffixes begin at KB, so a raw value in kilobytes is assumed: 1536 gives "1.5 MB",
            // and 500 gives "500 KB".
            var suffixes = new[] {"KB", "MB", "GB", "TB", "PB", "EB", "ZB", "YB"};
            var size = System.Convert.ToDecimal(value);

            var suffixIndex = 0;
            while (size >= 1024)
            {
                size /= 1024;
                suffixIndex += 1;
            }
            // Eight suffixes cover values below 1024^8; a long never reaches that, so suffixIndex cannot
            // pass 6.
            return $"{size:0.#} {suffixes[suffixIndex]}";
        }
    }
}
