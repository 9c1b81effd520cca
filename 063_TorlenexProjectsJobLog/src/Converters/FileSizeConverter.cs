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
            var suf = new[] {"KB", "MB", "GB", "TB", "PB", "EB", "ZB", "YB"};
            var val = System.Convert.ToDecimal(value);

            var q = 0;
            while (val >= 1024)
            {
                val /= 1024;
                q += 1;
            }
            // Eight suffixes cover values below 1024^8; a long never reaches that, so q cannot
            // pass 6.
            return $"{val:0.#} {suf[q]}";
        }
    }
}
