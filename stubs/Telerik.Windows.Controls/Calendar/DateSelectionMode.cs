// Small working replacement for the Telerik WPF controls, written from the callers (063 DateSelectionModeConverter):
// the unit a calendar picks - a day, a month or a year.
namespace Telerik.Windows.Controls.Calendar
{
    public enum DateSelectionMode
    {
        Day,
        Month,
        Year
    }
}
