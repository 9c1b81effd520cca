/*
 * Live variant of the monthly sales fetcher. IsHistory false marks it as the regular run rather
 * than the history run.
 */
using Torlenex.JTLWawi;
using Torlenex.Projects.NetStock.Core.Services;
using Torlenex.Projects.NetStock.Core.Services.Fetcher;

namespace Torlenex.Projects.NetStock.Provider.SalesFetcher
{
    internal class MonthlySalesFetcher : MonthlySalesFetcherBase
    {
        public MonthlySalesFetcher(INetStockCsvFileWriterService netStockCsvFileWriterService, IJtlWawiDatabaseService jtlWawiDatabaseService, ISalesFetcherConfiguration fetcherConfiguration) : base(netStockCsvFileWriterService, jtlWawiDatabaseService, fetcherConfiguration)
        {
        }

        public override bool? IsHistory => false;
    }
}
