/*
 * Combines several bound values into one boolean for WPF multi-bindings. The result is false as
 * soon as any value is a boolean false. It is true otherwise, including when the array is empty or
 * holds no booleans.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Torlenex.Projects.NetStock
{
    public class BooleanAndConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            foreach (var value in values)
            {
                // Non-bool entries, such as null or unset values, are skipped rather than treated
                // as false.
                if (value is bool boolValue && boolValue == false)
                {
                    return false;
                }
            }
            return true;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) => throw new NotSupportedException("BooleanAndConverter is a OneWay converter.");
    }
}
