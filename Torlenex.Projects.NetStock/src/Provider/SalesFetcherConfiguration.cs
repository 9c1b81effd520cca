/*
 * Sales export settings: ExcludeReturns is read from application settings on every access, while
 * detail export and both day windows are settable defaults.
 */
using Torlenex.Projects.NetStock.Core.Services.Fetcher;

using Settings = Torlenex.Projects.NetStock.Properties.Settings;

namespace Torlenex.Projects.NetStock.Provider
{
    internal class SalesFetcherConfiguration : SalesFetcherConfigurationBase
    {
        public override bool ExcludeReturns => Settings.Default.ExcludeRetuns;

        public override bool ExportDetailed { get; set; } = true;

        /// <summary>
        /// 1095 days is three 365-day years.
        /// </summary>
        public override int HistoryDays { get; set; } = 1095;

        public override int RegularDays { get; set; } = 62;
    }
}
