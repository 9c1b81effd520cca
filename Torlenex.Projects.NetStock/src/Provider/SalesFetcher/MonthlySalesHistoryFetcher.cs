/*
 * Runs the monthly sales export over the history window: IsHistory returns true here, so the base
 * FetchAsync takes HistoryDays instead of RegularDays when computing its start date.
 */
using Torlenex.Projects.NetStock.Core.Models.CsvFiles;
using Torlenex.Projects.NetStock.Core.Services;
using Torlenex.Projects.NetStock.Core.Services.Fetcher;
using Torlenex.JTLWawi;
using Common.Logging;

namespace Torlenex.Projects.NetStock.Provider.SalesFetcher
{
    internal class MonthlySalesHistoryFetcher : MonthlySalesFetcherBase
    {
        public MonthlySalesHistoryFetcher(INetStockCsvFileWriterService netStockCsvFileWriterService, IJtlWawiDatabaseService jtlWawiDatabaseService, ISalesFetcherConfiguration fetcherConfiguration) : base(netStockCsvFileWriterService, jtlWawiDatabaseService, fetcherConfiguration)
        {
        }

        public override bool? IsHistory => true;
    }
}
