/*
 * Fixes the script and transaction type that the live and history outbound fetchers share. Both
 * are sealed, so those subclasses can only change the day window through IsHistory.
 */
using System.Data.Common;
using System.Data.SqlClient;
using Common.Logging;
using Torlenex.Core.Database;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Features;
using Torlenex.Projects.NetStock.Core.Models.CsvFiles;
using Torlenex.Projects.NetStock.Core.Services;
using Torlenex.Projects.NetStock.Core.Services.Fetcher;
using Torlenex.Utils.VersionedSql;

namespace Torlenex.Projects.NetStock.Provider.SalesFetcher
{
    internal abstract class DetailedOutboundSalesFetcherBase : DetailedSalesFetcherBase
    {
        protected DetailedOutboundSalesFetcherBase(INetStockCsvFileWriterService csvFileWriterService, IJtlWawiDatabaseService jtlWawiDatabaseService, ISalesFetcherConfiguration fetcherConfiguration) : base(csvFileWriterService, jtlWawiDatabaseService, fetcherConfiguration)
        {
        }

        /// <summary>
        /// Key for the versioned SQL script lookup; if no script exists for the connected database
        /// version, the base logs a warning and exports nothing.
        /// </summary>
        protected sealed override string ScriptIdentifier => "NetStock_DetailedOutboundSales";

        /// <summary>
        /// Copied into every row's TransactionType, which keeps outbound rows apart from the
        /// inbound exports that use a different value.
        /// </summary>
        protected sealed override string TransactionType => "S";
    }
}
