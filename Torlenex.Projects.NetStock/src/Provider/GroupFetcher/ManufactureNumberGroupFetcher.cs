/*
 * Exports one group entry per article's manufacturer number from a tenant's JTL-Wawi database, all
 * with group identifier 4. FetchAsync first queues a placeholder for articles without a number. It
 * then gets a database command from the tenant's product service so its connection string can
 * locate the NetStock_ManufactureNumbersGroup script. Rows are read one by one, turned into
 * CustomGroupRequest entries and passed to the base WriteAsync in batches of 50, with one closing
 * call at the end.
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
    internal class ManufactureNumberGroupFetcher : GroupFetcherBase
    {
        private const string scriptIdentifier = "NetStock_ManufactureNumbersGroup";

        private readonly IJtlWawiDatabaseService _jtlWawiDatabaseService;
        private static readonly ILog logger = LogManager.GetLogger(typeof(ManufactureGroupFetcher));

        public ManufactureNumberGroupFetcher(INetStockCsvFileWriterService csvFileWriterService, IJtlWawiDatabaseService jtlWawiDatabaseService) : base(csvFileWriterService)
        {
            _jtlWawiDatabaseService = jtlWawiDatabaseService;
        }

        /// <inheritdoc />
        public override async Task FetchAsync(object tenantIdentifier, CancellationToken cancellationToken = default)
        {
            using var service = _jtlWawiDatabaseService.GetElementByTenant<IProductServiceV1>(tenantIdentifier);

            // Pending entries; cleared after each write so no entry is written twice.
            IList<CustomGroupRequest> entities = new List<CustomGroupRequest>();

            // Group identifier 4 is shared by the placeholder and by every row entry.
            var identifier = 4;
            // Placeholder with id 0; if the script lookup fails, the early return means it is
            // never written.
            entities.Add(new CustomGroupRequest
            {
                Identifier = identifier,
                Value = string.Format(CultureInfo.CurrentCulture, "Grp_ManufactureNumber_{0}", 0),
                Description = $"Keine Herstellernummer"
            });

            // Needed only for its connection string, which selects the script in GetScriptAsync.
            using var command = await service.GetDbCommandAsync(cancellationToken);

            using var script = await GetScriptAsync(scriptIdentifier, new SqlConnectionStringBuilder(command.Connection.ConnectionString),
                    cancellationToken)
                    .ConfigureAwait(false);

            if (script == null)
            {
                logger.WarnFormat(CultureInfo.CurrentCulture, "Fehler, es konnte kein Script für den Identifier '{0}' und der Aktuellen Wawi Version gefunden werden.", scriptIdentifier);
                return;
            }

            // Initialization has to happen before the reader is requested.
            await script.InitializeIfNeededAsync(cancellationToken);
            using var reader = await script.GetReaderAsync(cancellationToken)
                .ConfigureAwait(false);
            while (await reader.ReadAsync(cancellationToken))
            {
                // The group value is keyed by kArtikel, the article id, not by a manufacturer id,
                // and the description is the cHAN text.
                var item = new CustomGroupRequest
                {
                    Identifier = identifier,
                    Value = string.Format(CultureInfo.CurrentCulture, "Grp_ManufactureNumber_{0}", reader.GetInt32(reader.GetOrdinal("kArtikel"))),
                    Description = reader.GetString(reader.GetOrdinal("cHAN"))
                };
                
                entities.Add(item);

                // For 75 rows plus the placeholder, one batch of 50 is written here and the
                // closing call sends the other 26.
                if (entities.Count >= 50)
                {
                    await WriteAsync(entities.ToArray(), cancellationToken: cancellationToken).ConfigureAwait(false);
                    entities.Clear();
                }
            }

            // Also runs when no row was read, and only this call passes true as the second
            // argument.
            await WriteAsync(entities.ToArray(), true, cancellationToken: cancellationToken).ConfigureAwait(false);
            entities.Clear();
        }
    }
}
