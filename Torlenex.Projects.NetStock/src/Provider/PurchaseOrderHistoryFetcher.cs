/*
 * Exports completed purchase order lines for one tenant. It gets the tenant's order service, looks
 * up the "NetStock_PoHist" script through its connection string, and reads each row into a
 * CompletedPurchaseOrderRequest with defaults for nullable columns. When a setting is on, an order
 * received on the same day it was placed has its order date moved back one day. Each location is
 * mapped through the warehouse configuration service, and unmapped rows are dropped. Kept rows go
 * to WriteAsync in batches of 50 with false, then one final call with true. A missing script logs
 * a warning and writes nothing.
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

namespace Torlenex.Projects.NetStock.Provider
{
    internal class PurchaseOrderHistoryFetcher : PurchaseOrderHistoryFetcherBase
    {
        /// <summary>
        /// Used only for the warning when no script matches.
        /// </summary>
        private static readonly ILog logger = LogManager.GetLogger(typeof(PurchaseOrderHistoryFetcher));
        /// <summary>
        /// Supplies the tenant-specific order service whose connection selects the script.
        /// </summary>
        private readonly IJtlWawiDatabaseService _jtlWawiDatabaseService;
        /// <summary>
        /// Maps each raw location and thereby filters out rows whose location has no mapping.
        /// </summary>
        private readonly IWarehouseConfigurationService _warehouseConfigurationService;

        /// <summary>
        /// Erstellt eine neue Instanz der <see cref="PurchaseOrderHistoryFetcher"/> Klasse.
        /// </summary>
        /// <param name="csvFileWriterService">Service zum schreiben von CSV-Dateien.</param>
        /// <param name="jtlWawiDatabaseService">Service der Datenbankverwaltung.</param>
        /// <param name="warehouseConfigurationService">Service fuer den Zugriff auf die Warenlager konfiguration.</param>
        public PurchaseOrderHistoryFetcher(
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

            // Batch buffer, emptied whenever it reaches 50 rows.
            IList<CompletedPurchaseOrderRequest> entities = new List<CompletedPurchaseOrderRequest>();

            using (var service = _jtlWawiDatabaseService.GetElementByTenant<IOrderServiceV2>(tenantIdentifier))
            {
                using (var command = await service.GetDbCommandAsync(cancellationToken))
                {
                    // The command serves only to supply the connection string that GetScriptAsync
                    // uses to choose the script.
                    var script = await this.GetScriptAsync(
                                     "NetStock_PoHist",
                                     new SqlConnectionStringBuilder(command.Connection.ConnectionString),
                                     cancellationToken)
                                     .ConfigureAwait(false);
                    if (script == null)
                    {
                        logger.WarnFormat(
                            CultureInfo.CurrentCulture,
                            "Fehler, es konnte kein Script für den Identifier '{0}' und der Aktuellen Wawi Version gefunden werden.",
                            "NetStock_PoHist");
                        return;
                    }

                    try
                    {
                        // The script must be initialized before a reader can be requested from it.
                        await script.InitializeIfNeededAsync(cancellationToken);
                        using (var reader = await script.GetReaderAsync(cancellationToken).ConfigureAwait(false))
                        {
                            while (await reader.ReadAsync(cancellationToken).ConfigureAwait(false))
                            {
                                // Quantities default to 0, a missing line number to an empty
                                // string, and missing arrival or receipt dates to
                                // DateTime.MaxValue. The other columns must hold values. Rounding
                                // is half-to-even, so 2.5 becomes 2 and 3.5 becomes 4, and values
                                // outside the int range make Convert.ToInt32 throw
                                // OverflowException.
                                CompletedPurchaseOrderRequest entity = new CompletedPurchaseOrderRequest
                                {
                                    ItemCode = reader.GetString(reader.GetOrdinal("ItemCode")),
                                    OrderNumber = reader.GetString(reader.GetOrdinal("OrderNumber")),
                                    OrderDate = reader.GetDateTime(reader.GetOrdinal("OrderDate")),
                                    SupplierCode = reader.GetInt32(reader.GetOrdinal("SupplierCode")),
                                    OrderQuantity = await reader.IsDBNullAsync(reader.GetOrdinal("OrderQuantity"), cancellationToken) ? 0 : Convert.ToInt32(Math.Round(reader.GetDecimal(reader.GetOrdinal("OrderQuantity")), 0)),
                                    LineNumber = await reader.IsDBNullAsync(reader.GetOrdinal("LineNumber"), cancellationToken) ? string.Empty : Convert.ToInt32(reader.GetValue(reader.GetOrdinal("LineNumber"))).ToString(),
                                    ExpectedArrivalDate = await reader.IsDBNullAsync(reader.GetOrdinal("ExpectedArrivalDate"), cancellationToken) ? DateTime.MaxValue : reader.GetDateTime(reader.GetOrdinal("ExpectedArrivalDate")),
                                    QuantityReceived = await reader.IsDBNullAsync(reader.GetOrdinal("QuantityReceived"), cancellationToken) ? 0 : Convert.ToInt32(Math.Round(reader.GetDecimal(reader.GetOrdinal("QuantityReceived")), 0)),
                                    PurchaseUnitCost = reader.GetDecimal(reader.GetOrdinal("PurchaseUnitCost")),
                                    Location = reader.GetInt32(reader.GetOrdinal("Location")),
                                    DateOfReceipt = await reader.IsDBNullAsync(reader.GetOrdinal("DateOfReceipt"), cancellationToken) ? DateTime.MaxValue : reader.GetDateTime(reader.GetOrdinal("DateOfReceipt"))
                                };
                                // Only the date parts are compared, so an order placed at 14:00
                                // and received at 09:00 on the same day counts as a match. A
                                // missing receipt date (DateTime.MaxValue) practically never
                                // matches.
                                if (entity.OrderDate.Date == entity.DateOfReceipt.Date && Settings.Default.ZeroDeliveryDays)
                                {
                                    // The time of day is kept, and only the day moves back, so the
                                    // gap between order and receipt becomes one day instead of
                                    // zero.
                                    entity.OrderDate = entity.OrderDate.AddDays(-1);
                                }

                                // This runs after the date adjustment, so the adjustment also
                                // applies to rows that are dropped here.
                                var mappedLocation = await _warehouseConfigurationService.GetMappingAsync(entity.Location, cancellationToken).ConfigureAwait(false);
                                // Unmapped rows are discarded and never counted toward a batch.
                                if (mappedLocation.HasValue)
                                {
                                    entity.Location = mappedLocation.Value;
                                    entities.Add(entity);

                                    // Each batch holds exactly 50 rows, and ToArray gives
                                    // WriteAsync a copy before the list is cleared.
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
                        // Disposes the script after the reader, whether or not an exception
                        // occurred.
                        script.Dispose();
                    }
                }

                // Writes the remainder with true, which may be an empty array.
                await this.WriteAsync(entities.ToArray(), true, cancellationToken).ConfigureAwait(false);
                entities.Clear();
            }
        }
    }
}
