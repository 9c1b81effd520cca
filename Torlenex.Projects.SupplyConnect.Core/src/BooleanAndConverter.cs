/*
 * Combines the values of a WPF multi-binding with a logical AND for display only; converting back
 * always throws.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Torlenex.Projects.SupplyConnect
{
    public class BooleanAndConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            foreach (var i in values)
            {
                // Values that are not booleans, null included, are skipped, so an empty or
                // all-non-boolean array yields true.
                if ((i is bool) && (!(bool)i))
                    return false;
            }
            return true;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException("BooleanAndConverter is a OneWay converter.");
        }


    }
}
