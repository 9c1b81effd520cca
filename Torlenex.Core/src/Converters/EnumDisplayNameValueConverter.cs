/*
 * Shows an enum member's display name. It returns the name only when a display attribute was
 * found, and otherwise an empty string.
 */
using System;
using Torlenex.Mvvm.ComponentModel;

namespace Torlenex.Core.Converters {
  public class EnumDisplayNameValueConverter : EnumDisplayConverterBase {
    #region Constructors
    #endregion Constructors

    #region Methods
    protected override object Convert(object value, Type targetType, object parameter) {

      DisplayData data;
      bool? gotIt = TryGetDisplayInfoFromEnum(value, out data);
      // A member without display attributes renders as an empty string, not as its own name,
      // because the fallback returns false.
      return gotIt == true ? data.Name : string.Empty;
    }

    #endregion Methods
  }
}
