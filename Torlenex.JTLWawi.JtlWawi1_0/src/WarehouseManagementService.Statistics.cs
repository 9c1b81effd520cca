// Used by WarehouseManagementService.PublicMethods GetWarehouseManagementStatistics.
namespace Torlenex.JTLWawi.JtlWawi1_0
{
    using System;
    using System.Data.Entity;
    using System.Linq;
    using System.Threading.Tasks;
    using Torlenex.JTLWawi.JtlWawi1_0.Statistics;
    using Torlenex.JTLWawi.Modell;

    internal partial class WarehouseManagementService
    {
        /// <summary>
        /// The statistics of the pick lists completed on the day of <paramref name="value"/>, to be run.
        /// </summary>
        private Func<Task<ControllerStatistics>> GetStatisticsToDayAsync(DateTime value)
        {
            return () => this.GetPickListStatisticsAsync(value.Date, value.Date.AddDays(1));
        }

        /// <summary>
        /// The statistics of the pick lists completed from the day of <paramref name="value"/> until
        /// now, to be run.
        /// </summary>
        private Func<Task<ControllerStatistics>> GetStatisticsFromDateAsync(DateTime value)
        {
            return () => this.GetPickListStatisticsAsync(value.Date, DateTime.Now);
        }

        /// <summary>
        /// How long the pick lists completed from <paramref name="from"/> (inclusive) to
        /// <paramref name="to"/> (exclusive) took, in minutes from their first status entry to their
        /// completion. All values are 0 when no pick list was completed then.
        /// </summary>
        private async Task<ControllerStatistics> GetPickListStatisticsAsync(DateTime from, DateTime to)
        {
            this.CheckDisposed();

            var completions = await this.Context.PickListStates
                .Where(x => x.Status == NPickListState.Complete && x.Zeitstempel >= from && x.Zeitstempel < to)
                .GroupBy(x => x.PicklisteId)
                .Select(x => new { PicklisteId = x.Key, Completed = x.Max(y => y.Zeitstempel) })
                .ToListAsync()
                .ConfigureAwait(false);

            var pickListIds = completions.Select(x => x.PicklisteId).ToArray();
            var starts = await this.Context.PickListStates
                .Where(x => pickListIds.Contains(x.PicklisteId) && x.Zeitstempel != null)
                .GroupBy(x => x.PicklisteId)
                .Select(x => new { PicklisteId = x.Key, Started = x.Min(y => y.Zeitstempel) })
                .ToDictionaryAsync(x => x.PicklisteId, x => x.Started.Value)
                .ConfigureAwait(false);

            var minutes = completions
                .Select(x => (x.Completed.Value - starts[x.PicklisteId]).TotalMinutes)
                .OrderBy(x => x)
                .ToArray();

            var statistics = new ControllerStatistics();
            if (minutes.Length == 0)
            {
                return statistics;
            }

            statistics.Min = minutes[0];
            statistics.Max = minutes[minutes.Length - 1];
            statistics.Avg = minutes.Average();
            statistics.Median = Percentile(minutes, 0.5);
            statistics.Percentile25 = Percentile(minutes, 0.25);
            statistics.Percentile75 = Percentile(minutes, 0.75);

            return statistics;
        }

        /// <summary>
        /// The <paramref name="fraction"/> percentile of the sorted values, interpolated linearly
        /// between the two nearest values.
        /// </summary>
        private static double Percentile(double[] sortedValues, double fraction)
        {
            var position = (sortedValues.Length - 1) * fraction;
            var lower = (int)Math.Floor(position);
            var upper = (int)Math.Ceiling(position);

            return sortedValues[lower] + ((sortedValues[upper] - sortedValues[lower]) * (position - lower));
        }
    }
}
