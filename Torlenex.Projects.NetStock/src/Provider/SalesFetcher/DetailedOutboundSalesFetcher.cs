/*
 * Live variant of the outbound detailed sales export. IsHistory false makes the base cutoff come
 * from RegularDays.
 */
using Torlenex.JTLWawi;
using Torlenex.Projects.NetStock.Core.Services;
using Torlenex.Projects.NetStock.Core.Services.Fetcher;

namespace Torlenex.Projects.NetStock.Provider.SalesFetcher
{
    internal class DetailedOutboundSalesFetcher : DetailedOutboundSalesFetcherBase
    {
        public DetailedOutboundSalesFetcher(INetStockCsvFileWriterService csvFileWriterService, IJtlWawiDatabaseService jtlWawiDatabaseService, ISalesFetcherConfiguration fetcherConfiguration) : base(csvFileWriterService, jtlWawiDatabaseService, fetcherConfiguration)
        {
        }

        public override bool? IsHistory => false;
    }
}
