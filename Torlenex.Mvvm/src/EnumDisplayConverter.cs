using System;
using Catel.MVVM.Converters;
using Torlenex.Mvvm.ComponentModel;

namespace Torlenex.Mvvm
{
    /// <summary>
    /// Shows an enum value by its display texts: the name, or with the parameter "tooltip" the description.
    /// </summary>
    public class EnumDisplayConverter : ValueConverterBase
    {
        protected override object Convert(object value, Type targetType, object parameter)
        {
            if (value == null || !value.GetType().IsEnum)
            {
                return value;
            }

            var members = value.GetType().GetMember(value.ToString());
            if (members.Length == 0)
            {
                return value.ToString();
            }

            members[0].TryGetDisplayInfo(out var data);
            return string.Equals(parameter as string, "tooltip", StringComparison.OrdinalIgnoreCase) ? data.Description : data.Name;
        }
    }
}
