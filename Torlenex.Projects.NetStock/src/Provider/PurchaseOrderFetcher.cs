/*
 * Exports outstanding purchase order lines for one tenant. It gets the tenant's order service,
 * looks up the "NetStock_Po" script through its connection string, and runs the script with a bit
 * parameter taken from a setting. Each row becomes an OutstandingPurchaseOrderRequest with
 * defaults for nullable columns. Its location is then translated through the warehouse
 * configuration service. Rows whose location has no mapping are dropped; the rest go to WriteAsync
 * in batches of 50 with false, followed by one final call with true. If the script is missing, a
 * warning is logged and nothing is written.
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
using Torlenex.JTLWawi.Services;
using Torlenex.Projects.NetStock.Core.Services.Fetcher;
using Torlenex.Projects.NetStock.Properties;
using Torlenex.Projects.NetStock.Core.Models.CsvFiles;
using Torlenex.Projects.NetStock.Core.Services;
using OutstandingPurchaseOrder = Torlenex.Projects.NetStock.Core.Models.CsvFiles.OutstandingPurchaseOrderRequest;

namespace Torlenex.Projects.NetStock.Provider
{
    internal class PurchaseOrderFetcher : PurchaseOrderFetcherBase
    {
        /// <summary>
        /// Used only for the warning when no script matches.
        /// </summary>
        private static readonly ILog logger = LogManager.GetLogger(typeof(PurchaseOrderFetcher));
        /// <summary>
        /// Supplies the tenant-specific order service whose connection selects the script.
        /// </summary>
        private readonly IJtlWawiDatabaseService _jtlWawiDatabaseService;
        /// <summary>
        /// Translates each row's raw location into the exported location and decides which rows are
        /// kept.
        /// </summary>
        private readonly IWarehouseConfigurationService _warehouseConfigurationService;

        /// <summary>
        /// Erstellt eine neue Instanz der <see cref="PurchaseOrderFetcher"/> Klasse.
        /// </summary>
        /// <param name="csvFileWriterService">Service zum schreiben von CSV-Dateien.</param>
        /// <param name="jtlWawiDatabaseService">Service der Datenbankverwaltung.</param>
        /// <param name="warehouseConfigurationService">Service zum Abrufen der Lagerkonfiguration.</param>
        public PurchaseOrderFetcher(
            INetStockCsvFileWriterService csvFileWriterService,
            IJtlWawiDatabaseService jtlWawiDatabaseService,
            IWarehouseConfigurationService warehouseConfigurationService)
            : base(csvFileWriterService)
        {
            this._jtlWawiDatabaseService = jtlWawiDatabaseService;
            _warehouseConfigurationService = warehouseConfigurationService;
        }

        /// <inheritdoc/>
        public override async Task FetchAsync(object tenantIdentifier, CancellationToken cancellationToken = default)
        {

            // Makes the remaining work run as a continuation, so the caller gets the Task back
            // before the synchronous tenant lookup.
            await Task.Yield();

            // Batch buffer that is flushed whenever it reaches 50 rows, so it never holds more.
            IList<OutstandingPurchaseOrder> entities = new List<OutstandingPurchaseOrder>();

            using (var service = _jtlWawiDatabaseService.GetElementByTenant<IOrderServiceV2>(tenantIdentifier))
            {
                using (var command = await service.GetDbCommandAsync(cancellationToken))
                {
                    // Only the command's connection string is used here, and it determines which
                    // script version GetScriptAsync returns.
                    var script = await this.GetScriptAsync(
                                     "NetStock_Po",
                                     new SqlConnectionStringBuilder(command.Connection.ConnectionString),
                                     cancellationToken)
                                     .ConfigureAwait(false);
                    if (script == null)
                    {
                        logger.WarnFormat(
                            CultureInfo.CurrentCulture,
                            "Fehler, es konnte kein Script für den Identifier '{0}' und der Aktuellen Wawi Version gefunden werden.",
                            "NetStock_Po");
                        return;
                    }
                    try
                    {
                        // The setting's value is sent to the script as a bit named @posDate, and
                        // the script decides how to use it.
                        var posDateParam = new SqlParameter("@posDate", System.Data.SqlDbType.Bit);
                        posDateParam.Value = Settings.Default.PoDateFromPosition;
                        await script.InitializeIfNeededAsync(cancellationToken);
                        // The reader is requested only after initialization has finished, and it
                        // receives the @posDate parameter.
                        using (var reader = await script.GetReaderAsync(cancellationToken, posDateParam).ConfigureAwait(false))
                        {
                            while (await reader.ReadAsync(cancellationToken).ConfigureAwait(false))
                            {
                                // Nullable quantities default to 0, a missing line number to an
                                // empty string, and a missing arrival date to DateTime.MaxValue.
                                // The other columns must not be null. Math.Round uses
                                // round-half-to-even by default, so 2.5 becomes 2 and 3.5 becomes
                                // 4. Convert.ToInt32 throws OverflowException outside the int
                                // range. LineNumber goes through GetValue and Convert.ToInt32, so
                                // any numeric column type works; for example, a decimal 3 becomes
                                // "3".
                                OutstandingPurchaseOrder entity = new OutstandingPurchaseOrder
                                {
                                    ItemCode = reader.GetString(reader.GetOrdinal("ItemCode")),
                                    OrderNumber = reader.GetString(reader.GetOrdinal("OrderNumber")),
                                    OrderDate = reader.GetDateTime(reader.GetOrdinal("OrderDate")),
                                    SupplierCode = reader.GetInt32(reader.GetOrdinal("SupplierCode")),
                                    OrderQuantity = await reader.IsDBNullAsync(reader.GetOrdinal("OrderQuantity"), cancellationToken) ? 0 : Convert.ToInt32(Math.Round(reader.GetDecimal(reader.GetOrdinal("OrderQuantity")), 0)),
                                    OrderType = reader.GetString(reader.GetOrdinal("OrderType")),
                                    LineNumber = await reader.IsDBNullAsync(reader.GetOrdinal("LineNumber"), cancellationToken) ? string.Empty : Convert.ToInt32(reader.GetValue(reader.GetOrdinal("LineNumber"))).ToString(),
                                    ExpectedArrivalDate = await reader.IsDBNullAsync(reader.GetOrdinal("ExpectedArrivalDate"), cancellationToken) ? DateTime.MaxValue : reader.GetDateTime(reader.GetOrdinal("ExpectedArrivalDate")),
                                    OutstandingQuantity = await reader.IsDBNullAsync(reader.GetOrdinal("OutstandingQuantity"), cancellationToken) ? 0 : Convert.ToInt32(Math.Round(reader.GetDecimal(reader.GetOrdinal("OutstandingQuantity")), 0)),
                                    PurchaseUnitCost = reader.GetDecimal(reader.GetOrdinal("PurchaseUnitCost")),
                                    Location = reader.GetInt32(reader.GetOrdinal("Location"))
                                };

                                // One awaited lookup is made per row, while the reader stays open.
                                var mappedLocation = await _warehouseConfigurationService.GetMappingAsync(entity.Location, cancellationToken).ConfigureAwait(false);
                                // A row without a mapping is neither added nor counted, so it is
                                // never exported.
                                if (mappedLocation.HasValue)
                                {
                                    entity.Location = mappedLocation.Value;
                                    entities.Add(entity);

                                    // The count only grows here, so each batch holds exactly 50
                                    // rows, and ToArray passes a copy that survives the Clear.
                                    if (entities.Count >= 50)
                                    {
                                        await this.WriteAsync(entities.ToArray(), false, cancellationToken).ConfigureAwait(false);
                                        entities.Clear();
                                    }
                                }
                            }
                        }
                    }
                    finally
                    {
                        // Disposes the script after the reader, even when reading, mapping or
                        // writing throws.
                        script.Dispose();
                    }
                }

                // Flushes the rest with true, which may be an empty array if every row was dropped
                // or the count was a multiple of 50.
                await this.WriteAsync(entities.ToArray(), true, cancellationToken).ConfigureAwait(false);
                entities.Clear();
            }

        }
    }
}
