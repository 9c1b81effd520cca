/*
 * Multi-value converter that formats values[0] with the format given in values[1], using the
 * binding's culture.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Torlenex.Core.Converters {
  public class StringFormatterConverter : IMultiValueConverter {
    public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture) {
      if (values.Length != 2 || values[0] == null || values[1] == null) {
        return null;
      }
      // The doubled braces build "{0:fmt}". For example, 3.5 with "N2" yields "{0:N2}" and then
      // "3.50" under en-US.
      return string.Format(culture, string.Format("{{0:{0}}}", values[1]), values[0]);
    }

    /// <summary>
    /// Converting back yields an empty array, so no value flows back to the sources.
    /// </summary>
    public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) {
      return new object[] { };
    }
  }
}
