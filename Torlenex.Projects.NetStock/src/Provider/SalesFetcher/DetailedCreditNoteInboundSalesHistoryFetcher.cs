/*
 * History variant of the credit-note inbound detailed sales export. With IsHistory true, the base
 * FetchAsync uses HistoryDays to compute the @dateTo cutoff.
 */
using Torlenex.JTLWawi;
using Torlenex.Projects.NetStock.Core.Services;
using Torlenex.Projects.NetStock.Core.Services.Fetcher;

namespace Torlenex.Projects.NetStock.Provider.SalesFetcher
{
    internal class DetailedCreditNoteInboundSalesHistoryFetcher : DetailedCreditNoteInboundSalesFetcherBase
    {
        public DetailedCreditNoteInboundSalesHistoryFetcher(INetStockCsvFileWriterService csvFileWriterService, IJtlWawiDatabaseService jtlWawiDatabaseService, ISalesFetcherConfiguration fetcherConfiguration) : base(csvFileWriterService, jtlWawiDatabaseService, fetcherConfiguration)
        {
        }

        /// <summary>
        /// Selects _fetcherConfiguration.HistoryDays rather than RegularDays in
        /// DetailedSalesFetcherBase.FetchAsync.
        /// </summary>
        public override bool? IsHistory => true;
    }
}
