/*
 * Fixes the script and transaction type that the live and history credit-note fetchers share. All
 * reading, filtering, location mapping and batching happens in DetailedSalesFetcherBase, so those
 * two subclasses differ only in IsHistory.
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
    internal abstract class DetailedCreditNoteInboundSalesFetcherBase : DetailedSalesFetcherBase
    {
        protected DetailedCreditNoteInboundSalesFetcherBase(INetStockCsvFileWriterService csvFileWriterService, IJtlWawiDatabaseService jtlWawiDatabaseService, ISalesFetcherConfiguration fetcherConfiguration) : base(csvFileWriterService, jtlWawiDatabaseService, fetcherConfiguration)
        {
        }

        /// <summary>
        /// Used as the key to look up the versioned SQL script for the current database, and quoted
        /// in the warning logged when no script matches.
        /// </summary>
        protected sealed override string ScriptIdentifier => "NetStock_DetailedCreditNoteInbound";

        /// <summary>
        /// Stamped unchanged on every exported row. The returns inbound base uses the same value,
        /// so rows from both exports carry the same type.
        /// </summary>
        protected sealed override string TransactionType => "R";
    }
}
