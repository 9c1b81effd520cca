// Used by WarehouseManagementService.PublicMethods GetWarehouseManagementStatistics.
namespace Torlenex.JTLWawi.JtlWawi1_0.Statistics
{
    using System;

    /// <summary>
    /// Statistics texts of enum values.
    /// </summary>
    internal static class EnumExtension
    {
        /// <summary>
        /// The time scale of the statistics of a day (see TupleBuilderExtension.GetTupleFromDayOfWeek):
        /// a workday covers that one day, a weekend day the time from that day until now.
        /// </summary>
        public static Tuple<string> GetStatisticsStringFromDayOfWeek(this DayOfWeek dayOfWeek)
        {
            return dayOfWeek == DayOfWeek.Saturday || dayOfWeek == DayOfWeek.Sunday
                ? Tuple.Create("Ab Datum")
                : Tuple.Create("Tag");
        }
    }
}
