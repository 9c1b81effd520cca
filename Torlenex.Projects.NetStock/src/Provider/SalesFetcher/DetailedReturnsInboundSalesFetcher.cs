/*
 * Live variant of the returns inbound detailed sales export. It uses RegularDays, and it still
 * obeys the ExcludeReturns switch in its base.
 */
using Torlenex.JTLWawi;
using Torlenex.Projects.NetStock.Core.Services;
using Torlenex.Projects.NetStock.Core.Services.Fetcher;

namespace Torlenex.Projects.NetStock.Provider.SalesFetcher
{
    internal class DetailedReturnsInboundSalesFetcher : DetailedReturnsInboundSalesFetcherBase
    {
        public DetailedReturnsInboundSalesFetcher(INetStockCsvFileWriterService csvFileWriterService, IJtlWawiDatabaseService jtlWawiDatabaseService, ISalesFetcherConfiguration fetcherConfiguration) : base(csvFileWriterService, jtlWawiDatabaseService, fetcherConfiguration)
        {
        }

        public override bool? IsHistory => false;
    }
}
