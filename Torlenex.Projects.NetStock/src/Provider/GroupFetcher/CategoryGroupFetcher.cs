/*
 * Reads the tenant's categories by running a script against the tenant's product database, and
 * turns each row into a group entry with identifier 1. FetchAsync opens the tenant's product
 * service and takes a database command only to read its connection string. It hands that string to
 * the base class GetScriptAsync to look up the script. The script is initialized if needed, its
 * reader is walked row by row, and entries go to the base class WriteAsync in batches, followed by
 * one final call with true.
 */
using Common.Logging;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Core.Database;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Features;
using Torlenex.Projects.NetStock.Core.Models.CsvFiles;
using Torlenex.Projects.NetStock.Core.Services;
using Torlenex.Projects.NetStock.Core.Services.Fetcher;

namespace Torlenex.Projects.NetStock.Provider.GroupFetcher
{
    /// <summary>
    /// Writes category groups with identifier 1, one row per category.
    /// </summary>
    internal class CategoryGroupFetcher : GroupFetcherBase
    {
        /// <summary>
        /// Key that GetScriptAsync uses, together with the connection string builder, to choose the
        /// script; the warning message repeats it.
        /// </summary>
        private const string scriptIdentifier = "NetStock_CategoryGroup";

        private readonly IJtlWawiDatabaseService _jtlWawiDatabaseService;
        private static readonly ILog logger = LogManager.GetLogger(typeof(CategoryGroupFetcher));

        public CategoryGroupFetcher(INetStockCsvFileWriterService csvFileWriterService, IJtlWawiDatabaseService jtlWawiDatabaseService) : base(csvFileWriterService)
        {
            _jtlWawiDatabaseService = jtlWawiDatabaseService;
        }

        /// <inheritdoc />
        public override async Task FetchAsync(object tenantIdentifier, CancellationToken cancellationToken = default)
        {
            // The service is disposed when the method ends, on the early return as well as after
            // the final write.
            using var service = _jtlWawiDatabaseService.GetElementByTenant<IProductServiceV1>(tenantIdentifier);

            IList<CustomGroupRequest> entities = new List<CustomGroupRequest>();

            // Unlike the manufacturer fetchers, no fallback group is added here, so only
            // categories returned by the script are written.
            var identifier = 1;
            
            // In this method the command serves only to supply the connection string for the
            // script lookup.
            using var command = await service.GetDbCommandAsync(cancellationToken);

            using var script = await GetScriptAsync(scriptIdentifier, new SqlConnectionStringBuilder(command.Connection.ConnectionString),
                    cancellationToken)
                    .ConfigureAwait(false);

            // Without a matching script the method returns and writes nothing.
            if (script == null)
            {
                logger.WarnFormat(CultureInfo.CurrentCulture, "Fehler, es konnte kein Script für den Identifier '{0}' und der Aktuellen Wawi Version gefunden werden.", scriptIdentifier);
                return;
            }

            await script.InitializeIfNeededAsync(cancellationToken);
            using var reader = await script.GetReaderAsync(cancellationToken)
                .ConfigureAwait(false);
            while (await reader.ReadAsync(cancellationToken))
            {
                // Each row must supply kKategorie as an int and cName as a string; for kKategorie
                // 12 the value becomes "Grp_Category_12".
                var item = new CustomGroupRequest
                {
                    Identifier = identifier,
                    Value = string.Format(CultureInfo.CurrentCulture, "Grp_Category_{0}", reader.GetInt32(reader.GetOrdinal("kKategorie"))),
                    Description = reader.GetString(reader.GetOrdinal("cName"))
                };
                
                entities.Add(item);

                // Rows are written in batches of 50; the final call passes true even when no rows
                // were read.
                if (entities.Count >= 50)
                {
                    await WriteAsync(entities.ToArray(), cancellationToken: cancellationToken).ConfigureAwait(false);
                    // ToArray gives WriteAsync its own copy, so clearing the list afterwards does
                    // not change the batch being written and keeps rows from being sent twice.
                    entities.Clear();
                }
            }

            await WriteAsync(entities.ToArray(), true, cancellationToken: cancellationToken).ConfigureAwait(false);
            entities.Clear();
        }
    }
}
