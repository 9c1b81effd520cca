/*
 * Exports a tenant's commodity groups through the CSV writer of the base class. A fixed entry for
 * goods with no group is queued first. A versioned SQL script chosen for the tenant's database is
 * then read row by row, and each row becomes a CustomGroupRequest. Entries go out in batches of
 * 50, and whatever remains is sent in a last write flagged true.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Common.Logging;
using Torlenex.Core.Database;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Features;
using Torlenex.Projects.NetStock.Core.Models.CsvFiles;
using Torlenex.Projects.NetStock.Core.Services;
using Torlenex.Projects.NetStock.Core.Services.Fetcher;
using Torlenex.Utils.VersionedSql;

namespace Torlenex.Projects.NetStock.Provider.GroupFetcher
{
    internal class CommodityGroupFetcher : GroupFetcherBase
    {
        private readonly IJtlWawiDatabaseService _jtlWawiDatabaseService;
        private static readonly ILog logger = LogManager.GetLogger(typeof(CommodityGroupFetcher));

        public CommodityGroupFetcher(INetStockCsvFileWriterService csvFileWriterService, IJtlWawiDatabaseService jtlWawiDatabaseService) : 
            base(csvFileWriterService)
        {
            _jtlWawiDatabaseService = jtlWawiDatabaseService;
        }

        public override async Task FetchAsync(object tenantIdentifier, CancellationToken cancellationToken = default(CancellationToken))
        {
            using (IProductServiceV1 service = this._jtlWawiDatabaseService.GetElementByTenant<IProductServiceV1>(tenantIdentifier))
            {
                IList<CustomGroupRequest> entities = new List<CustomGroupRequest>();
                // Every entry, the fixed one included, carries this same Identifier of 2.
                int identifier = 2;
                // The interpolated string's only hole is a literal 0, so this Value is
                // Grp_Commodity_0.
                entities.Add(new CustomGroupRequest()
                {
                    Identifier = identifier,
                    Value = $"Grp_Commodity_{0}",
                    Description = "Keine Warengruppe"
                });
                // The tenant's command supplies only its connection string, which GetScriptAsync
                // uses together with the script name to look up the script.
                using (SqlCommand command = (SqlCommand)await service.GetDbCommandAsync(cancellationToken))
                using (IVersionableScriptItem script = await this.GetScriptAsync("NetStock_CommodityGroup", new SqlConnectionStringBuilder(command.Connection.ConnectionString), cancellationToken).ConfigureAwait(continueOnCapturedContext: false))
                {
                    // Without a script the method returns before any write, so not even the fixed
                    // entry is sent.
                    if (script == null)
                    {
                        logger.WarnFormat(CultureInfo.CurrentCulture, "Fehler, es konnte kein Script für den Identifier '{0}' und der Aktuellen Wawi Version gefunden werden.", "NetStock_CommodityGroup");
                        return;
                    }
                    await script.InitializeIfNeededAsync(cancellationToken);
                    using (DbDataReader reader = await script.GetReaderAsync(cancellationToken).ConfigureAwait(continueOnCapturedContext: false))
                    {
                        while (await reader.ReadAsync(cancellationToken))
                        {
                            CustomGroupRequest customGroupRequest = new CustomGroupRequest()
                            {
                                Identifier = identifier,
                                Value = string.Format(CultureInfo.CurrentCulture, "Grp_Commodity_{0}", reader.GetInt32(reader.GetOrdinal("kWarengruppe"))),
                                Description = reader.GetString(reader.GetOrdinal("cName"))
                            };
                            entities.Add(customGroupRequest);
                            // Example: with 120 rows, the first batch holds the fixed entry plus
                            // 49 rows and the second holds 50 rows. The write after the loop then
                            // sends the remaining 21.
                            if (entities.Count >= 50)
                            {
                                await this.WriteAsync(entities.ToArray(), false, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                                entities.Clear();
                            }
                        }
                    }
                }
                // This also runs with an empty list, so the write flagged true happens even when
                // the row count is an exact multiple that emptied the last batch.
                await this.WriteAsync(entities.ToArray(), true, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                entities.Clear();
            }
        }
    }
}
