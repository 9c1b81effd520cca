/*
 * Exports the manufacturer groups of a tenant's JTL-Wawi database as CustomGroupRequest entries
 * with group identifier 3. FetchAsync first queues a fixed placeholder entry. It then uses the
 * tenant's product service only to get a database command, whose connection string the base class
 * needs to look up the query script. Each row from that script becomes one entry, and the entries
 * go to the base WriteAsync in batches of 50, with one closing call after the last row.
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
    internal class ManufactureGroupFetcher : GroupFetcherBase
    {
        private const string scriptIdentifier = "NetStock_ManufactureGroup";

        private readonly IJtlWawiDatabaseService _jtlWawiDatabaseService;
        private static readonly ILog logger = LogManager.GetLogger(typeof(ManufactureGroupFetcher));

        public ManufactureGroupFetcher(INetStockCsvFileWriterService csvFileWriterService, IJtlWawiDatabaseService jtlWawiDatabaseService) : base(csvFileWriterService)
        {
            _jtlWawiDatabaseService = jtlWawiDatabaseService;
        }

        /// <inheritdoc />
        public override async Task FetchAsync(object tenantIdentifier, CancellationToken cancellationToken = default)
        {
            using var service = _jtlWawiDatabaseService.GetElementByTenant<IProductServiceV1>(tenantIdentifier);

            // Collects pending entries; it is cleared after every write so no entry is sent twice.
            IList<CustomGroupRequest> entities = new List<CustomGroupRequest>();

            // Every entry of this fetcher, the placeholder included, carries group identifier 3.
            var identifier = 3;
            // Placeholder with id 0, queued before any query; when no script is found it is never
            // written, because the method returns before the first WriteAsync.
            entities.Add(new CustomGroupRequest
            {
                Identifier = identifier,
                Value = string.Format(CultureInfo.CurrentCulture, "Grp_Manufacture_{0}", 0),
                Description = $"Keine Hersteller"
            });

            // The command serves only as the source of the connection string that GetScriptAsync
            // receives as a SqlConnectionStringBuilder.
            using var command = await service.GetDbCommandAsync(cancellationToken);

            using var script = await GetScriptAsync(scriptIdentifier, new SqlConnectionStringBuilder(command.Connection.ConnectionString),
                    cancellationToken)
                    .ConfigureAwait(false);

            if (script == null)
            {
                logger.WarnFormat(CultureInfo.CurrentCulture, "Fehler, es konnte kein Script für den Identifier '{0}' und der Aktuellen Wawi Version gefunden werden.", scriptIdentifier);
                return;
            }

            // The script is initialized before a reader is requested from it.
            await script.InitializeIfNeededAsync(cancellationToken);
            using var reader = await script.GetReaderAsync(cancellationToken)
                .ConfigureAwait(false);
            while (await reader.ReadAsync(cancellationToken))
            {
                // Each row becomes Grp_Manufacture_ followed by its kHersteller id, with cName as
                // the description.
                var item = new CustomGroupRequest
                {
                    Identifier = identifier,
                    Value = string.Format(CultureInfo.CurrentCulture, "Grp_Manufacture_{0}", reader.GetInt32(reader.GetOrdinal("kHersteller"))),
                    Description = reader.GetString(reader.GetOrdinal("cName"))
                };
                
                entities.Add(item);

                // With 120 rows, the first batch holds the placeholder and 49 rows, the second
                // holds 50 rows, and the closing call sends the remaining 21.
                if (entities.Count >= 50)
                {
                    await WriteAsync(entities.ToArray(), cancellationToken: cancellationToken).ConfigureAwait(false);
                    entities.Clear();
                }
            }

            // Runs even when the list is empty, and it is the only write that passes true as its
            // second argument.
            await WriteAsync(entities.ToArray(), true, cancellationToken: cancellationToken).ConfigureAwait(false);
            entities.Clear();
        }
    }
}
