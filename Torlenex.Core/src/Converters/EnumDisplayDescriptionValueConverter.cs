/*
 * Shows an enum member's description. It returns the description only when a display attribute was
 * found; design mode and the plain-name fallback yield an empty string.
 */
using System;
using Torlenex.Mvvm.ComponentModel;

namespace Torlenex.Core.Converters {
  public class EnumDisplayDescriptionValueConverter : EnumDisplayConverterBase {
    #region Constructors
    #endregion Constructors

    #region Methods
    protected override object Convert(object value, Type targetType, object parameter) {

      DisplayData data;
      bool? gotIt = TryGetDisplayInfoFromEnum(value, out data);
      // When a DisplayAttribute sets no Description, data.Description is null, so the result is
      // null, not an empty string.
      return gotIt == true ? data.Description : string.Empty;
    }

    #endregion Methods
  }
}
