/*
 * Converts a nullable disable-until time to true only while that time is set and not yet past in
 * UTC.
 */
using Catel.MVVM.Converters;
using System;

namespace Torlenex.Projects.SupplyConnect
{
    internal class DisabledUntilBooleanConverter : ValueConverterBase<DateTime?>
    {
        protected override object Convert(DateTime? value, Type targetType, object parameter)
        {
            return value.HasValue && value.Value >= DateTime.UtcNow;
        }
    }
}
