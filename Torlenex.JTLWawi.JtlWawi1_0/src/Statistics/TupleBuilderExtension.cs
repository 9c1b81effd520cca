// Used by WarehouseManagementService.PublicMethods GetWarehouseManagementStatistics.
namespace Torlenex.JTLWawi.JtlWawi1_0.Statistics
{
    using System;
    using System.Globalization;

    /// <summary>
    /// Builds a (name, value) pair from a day of the week.
    /// </summary>
    internal static class TupleBuilderExtension
    {
        /// <summary>
        /// The name of the day in the current culture and the value that the day's builder makes from
        /// <paramref name="value"/>: <paramref name="workday"/> for Monday to Friday,
        /// <paramref name="saturday"/> and <paramref name="sunday"/> for the weekend days.
        /// </summary>
        public static (string Name, T Value) GetTupleFromDayOfWeek<T>(this DayOfWeek dayOfWeek, Func<DateTime, T> workday, Func<DateTime, T> saturday, Func<DateTime, T> sunday, DateTime value)
        {
            var name = CultureInfo.CurrentCulture.DateTimeFormat.GetDayName(dayOfWeek);

            switch (dayOfWeek)
            {
                case DayOfWeek.Saturday:
                    return (name, saturday(value));
                case DayOfWeek.Sunday:
                    return (name, sunday(value));
                default:
                    return (name, workday(value));
            }
        }
    }
}
