/*
 * Adds a configuration switch in front of the shared detailed sales export for returns. When
 * ExcludeReturns is set, FetchAsync finishes at once without any database access or CSV write.
 * Otherwise it runs DetailedSalesFetcherBase.FetchAsync with this class's script and transaction
 * type.
 */
using System.Threading;
using System.Threading.Tasks;
using Torlenex.JTLWawi;
using Torlenex.Projects.NetStock.Core.Services;
using Torlenex.Projects.NetStock.Core.Services.Fetcher;

namespace Torlenex.Projects.NetStock.Provider.SalesFetcher
{
    internal abstract class DetailedReturnsInboundSalesFetcherBase : DetailedSalesFetcherBase
    {
        /// <summary>
        /// Kept here as a second reference because the base class keeps its own copy private, and
        /// FetchAsync needs ExcludeReturns.
        /// </summary>
        private readonly ISalesFetcherConfiguration _fetcherConfiguration;

        protected DetailedReturnsInboundSalesFetcherBase(INetStockCsvFileWriterService csvFileWriterService, IJtlWawiDatabaseService jtlWawiDatabaseService, ISalesFetcherConfiguration fetcherConfiguration) : base(csvFileWriterService, jtlWawiDatabaseService, fetcherConfiguration)
        {
            _fetcherConfiguration = fetcherConfiguration;
        }

        protected sealed override string ScriptIdentifier => "NetStock_DetailedReturnsInboundSales";

        protected sealed override string TransactionType => "R";

        public override Task FetchAsync(object tenantIdentifier, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Checked before ExportDetailed, so excluded returns skip even the final write that
            // the base would otherwise send.
            if (_fetcherConfiguration.ExcludeReturns)
            {
                return Task.CompletedTask;
            }
            else
            {
                return base.FetchAsync(tenantIdentifier, cancellationToken);
            }
        }
    }
}
