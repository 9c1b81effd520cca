/*
 * Maps the date filter selected in a combo box view model to the Telerik calendar selection mode.
 * The year filter gives year picking, the month filter gives month picking, and every other filter
 * gives day picking.
 */
using System;
using Catel.MVVM.Converters;
using Telerik.Windows.Controls.Calendar;
using Torlenex.Mvvm;
using Torlenex.Projects.JobLog.ViewModels;

namespace Torlenex.Projects.JobLog.Converters
{
    /// <summary>
    /// Converter für den Auswahlmodus des Datumsfilters
    /// </summary>
    internal class DateSelectionModeConverter : ValueConverterBase<ComboBoxViewModel<DateFormatFilter>, DateSelectionMode>
    {
        protected override object Convert(ComboBoxViewModel<DateFormatFilter> value, Type targetType, object parameter)
        {
            // A null view model is treated like Deactivate, so it also falls through to Day mode.
            switch (value?.GetValue() ?? DateFormatFilter.Deactivate)
            {
                case DateFormatFilter.FilterYear: return DateSelectionMode.Year;
                case DateFormatFilter.FilterMonth: return DateSelectionMode.Month;
                default: return DateSelectionMode.Day;
            }
        }
    }
}
