/*
 * Exports product master data for one tenant. It gets a tenant-specific order service and uses its
 * command's connection string to look up the "NetStock_ProductMaster" script. Each row it reads
 * becomes a ProductMasterRequest, and the rows go to the base class's WriteAsync in batches of 50.
 * Weight comes from one of two columns depending on a setting, volume is derived from three
 * dimensions, and a unit of "stk" is blanked. Batch writes pass false, and one final write passes
 * true after reading ends. If no script matches, a warning is logged and nothing is written.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Common.Logging;
using Torlenex.Core.Database;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Features;
using Torlenex.Projects.NetStock.Core.Services.Fetcher;
using Torlenex.Projects.NetStock.Properties;
using Torlenex.Projects.NetStock.Core.Models.CsvFiles;
using Torlenex.Projects.NetStock.Core.Services;
using OutstandingPurchaseOrder = Torlenex.Projects.NetStock.Core.Models.CsvFiles.OutstandingPurchaseOrderRequest;

namespace Torlenex.Projects.NetStock.Provider
{
    internal class ProductMasterFetcher : ProductMasterFetcherBase
    {
        /// <summary>
        /// Shared by all instances; it is used only for the warning when no script is found.
        /// </summary>
        private static readonly ILog logger = LogManager.GetLogger(typeof(ProductMasterFetcher));
        /// <summary>
        /// Supplies the tenant-specific order service whose connection selects the script.
        /// </summary>
        private readonly IJtlWawiDatabaseService _jtlWawiDatabaseService;

        /// <summary>
        /// Erstellt eine neue Instanz der <see cref="ProductMasterFetcher"/> Klasse.
        /// </summary>
        /// <param name="csvFileWriterService">Service zum schreiben von CSV-Dateien.</param>
        /// <param name="jtlWawiDatabaseService">Service der Datenbankverwaltung.</param>
        public ProductMasterFetcher(
            INetStockCsvFileWriterService csvFileWriterService,
            IJtlWawiDatabaseService jtlWawiDatabaseService)
            : base(csvFileWriterService)
        {
            this._jtlWawiDatabaseService = jtlWawiDatabaseService;
        }

        /// <inheritdoc/>
        public override async Task FetchAsync(object tenantIdentifier, CancellationToken cancellationToken = default)
        {

            // Makes the rest of the method run as a continuation, so the caller gets the Task back
            // before the synchronous tenant lookup below runs.
            await Task.Yield();

            using (var service = _jtlWawiDatabaseService.GetElementByTenant<IOrderServiceV2>(tenantIdentifier))
            {
                // Batch buffer that never holds more than 50 rows, because it is flushed as soon
                // as it reaches that count.
                IList<ProductMasterRequest> entities = new List<ProductMasterRequest>();

                using (var command = await service.GetDbCommandAsync(cancellationToken))
                {
                    // The command is used only for its connection string, which GetScriptAsync
                    // receives to choose the script for this database.
                    var script = await this.GetScriptAsync(
                                     "NetStock_ProductMaster",
                                     new SqlConnectionStringBuilder(command.Connection.ConnectionString),
                                     cancellationToken)
                                     .ConfigureAwait(false);
                    if (script == null)
                    {
                        logger.WarnFormat(
                            CultureInfo.CurrentCulture,
                            "Fehler, es konnte kein Script für den Identifier '{0}' und der Aktuellen Wawi Version gefunden werden.",
                            "NetStock_ProductMaster");
                        return;
                    }

                    try
                    {
                        // The script must be initialized before a reader is requested from it.
                        await script.InitializeIfNeededAsync(cancellationToken);
                        using (var reader = await script.GetReaderAsync(cancellationToken).ConfigureAwait(false))
                        {
                            while (await reader.ReadAsync(cancellationToken).ConfigureAwait(false))
                            {

                                // All of these columns are read without a null check, so every row
                                // must hold values for them. Each dimension is divided by 100
                                // before multiplying, so a height of 20, length of 30 and width of
                                // 10 give 0.2 × 0.3 × 0.1 = 0.006.
                                var entity = new ProductMasterRequest
                                {
                                    ItemCode = reader.GetString(reader.GetOrdinal("cArtNr")),
                                    Description = reader.GetString(reader.GetOrdinal("cName")),
                                    UniqueIdentifier = reader.GetInt32(reader.GetOrdinal("kArtikel")),
                                    UnitWeight = Settings.Default.UseVersandGewicht
                                        ? reader.GetDecimal(reader.GetOrdinal("fGewicht"))
                                        : reader.GetDecimal(reader.GetOrdinal("fArtGewicht")),
                                    UnitVolume = reader.GetDecimal(reader.GetOrdinal("fHoehe")) / 100 * (reader.GetDecimal(reader.GetOrdinal("fLaenge")) / 100)
                                        * (reader.GetDecimal(reader.GetOrdinal("fBreite")) / 100),
                                    UnitOfMeasure = reader.GetString(reader.GetOrdinal("einheit"))
                                };

                                // The comparison ignores case, so "stk", "Stk" and "STK" all
                                // become an empty unit, and any other unit passes through
                                // unchanged.
                                if (StringComparer.InvariantCultureIgnoreCase.Equals(entity.UnitOfMeasure, "stk"))
                                {
                                    entity.UnitOfMeasure = string.Empty;
                                }

                                entities.Add(entity);

                                // The check follows every Add, so each batch write carries exactly
                                // 50 rows. ToArray hands over a copy, so the Clear that follows
                                // does not touch the data passed in.
                                if (entities.Count >= 50)
                                {
                                    await this.WriteAsync(entities.ToArray(), false, cancellationToken).ConfigureAwait(false);
                                    entities.Clear();
                                }
                            }
                        }
                    }
                    finally
                    {
                        // Runs even when reading or writing throws, and only after the reader has
                        // been disposed.
                        script.Dispose();
                    }
                }

                // Writes the remaining rows, which can be an empty array when the script returns
                // no rows or a multiple of 50. This is the only call that passes true.
                await this.WriteAsync(entities.ToArray(), true, cancellationToken).ConfigureAwait(false);
                entities.Clear();
            }
        }
    }
}
