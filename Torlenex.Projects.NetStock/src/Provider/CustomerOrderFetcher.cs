/*
 * Exports the open customer order lines of one tenant into CSV batches. FetchAsync opens the
 * tenant's order service and picks a fallback warehouse. It then loads the versioned script
 * "NetStock_CustomerOrder" for the current connection and streams its rows through three optional
 * exclusion filters driven by application settings. Each kept row becomes an order request whose
 * location is defaulted and then rewritten through the warehouse mapping; rows without a mapping
 * are dropped. Rows go to the base class WriteAsync in groups of 50 with the non-final flag, and
 * the remainder is written once at the end with the final flag.
 */
using Common.Logging;

using CsvHelper.Configuration.Attributes;

using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Core.Database;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Modell.V100000.Warehouse;
using Torlenex.JTLWawi.Modell.V102000.Warehouse;
using Torlenex.JTLWawi.Modell.Warehouse;
using Torlenex.Projects.NetStock.Core.Services;
using Torlenex.Projects.NetStock.Core.Services.Fetcher;
using Torlenex.Utils.Linq;

using CustomerOrderRequestElementEntity = Torlenex.Projects.NetStock.Core.Models.CsvFiles.OutstandingCustomerOrderRequest;
using Settings = Torlenex.Projects.NetStock.Properties.Settings;

namespace Torlenex.Projects.NetStock.Provider
{
    /// <summary>
    /// GetScriptAsync and WriteAsync come from the base class, which receives the writer service
    /// passed to the constructor.
    /// </summary>
    internal class CustomerOrderFetcher : CustomerOrderFetcherBase
    {
        #region Fields

        private static readonly ILog logger = LogManager.GetLogger(typeof(CustomerOrderFetcher));

        /// <summary>
        /// Supplies tenant-scoped services; each FetchAsync call opens and disposes its own order
        /// service through it.
        /// </summary>
        private readonly IJtlWawiDatabaseService _jtlWawiDatabaseService;

        /// <summary>
        /// Translates warehouse ids into exported location ids; a null result means the row is not
        /// exported.
        /// </summary>
        private readonly IWarehouseConfigurationService _warehouseConfigurationService;

        #endregion Fields

        #region Constructors

        public CustomerOrderFetcher(
            INetStockCsvFileWriterService csvFileWriterService,
            IJtlWawiDatabaseService jtlWawiDatabaseService,
            IWarehouseConfigurationService warehouseConfigurationService) : base(csvFileWriterService)
        {
            _jtlWawiDatabaseService = jtlWawiDatabaseService;
            _warehouseConfigurationService = warehouseConfigurationService;
        }

        #endregion Constructors

        #region Methods

        public override async Task FetchAsync(object tenantIdentifier, CancellationToken cancellationToken = default)
        {
            // All of the work, including the final write, happens inside this block, so the
            // service stays open until the last batch is written; an early return still disposes
            // it.
            using (IOrderServiceV2 service = _jtlWawiDatabaseService.GetElementByTenant<IOrderServiceV2>(tenantIdentifier))
            {
                ICustomerServiceV2 customerServiceV2 = service.CreateService<ICustomerServiceV2>();

                // Sorted by ascending AuslieferungsPrioritaet, then with warehouses that have
                // LagerplatzVerwaltung set ahead of those without, so the First and FirstOrDefault
                // calls below pick the highest-priority match.
                IList<IWarenLager> wareHouseList = service.CreateService<IWareHouseManagementService>().WereStorages.OrderBy(x => x.AuslieferungsPrioritaet).ThenByDescending(x => x.LagerplatzVerwaltung).ToArray();

                // Fallback for rows with no location or location 0: the first active
                // IWarenlager102000 whose QuellLagerId is null or 0, otherwise the first active
                // IWarenLager100000. If neither exists, First throws InvalidOperationException
                // before any row is read.
                IWarenLager100000 firstWareHouse = wareHouseList.OfType<IWarenlager102000>()
                    .FirstOrDefault(x => x.Active && x.QuellLagerId.GetValueOrDefault() == 0)
                    ?? wareHouseList.OfType<IWarenLager100000>().First(x => x.Active);

                //process your data in batches like this - large batches can cause performance issues on the csv service side.
                IList<CustomerOrderRequestElementEntity> entities = new List<CustomerOrderRequestElementEntity>();

                // The command is used here only for its connection string, which selects the
                // script version; it is disposed when this block ends.
                using (IDbCommand command = await service.GetDbCommandAsync(cancellationToken))
                {
                    //the script resolves the correct script version automatically and is versioned on the service side.
                    //The build variant and the identifier can be defined on the client side.
                    //A new script version can be published by just publishing a new script in the script section.
                    var script = await GetScriptAsync("NetStock_CustomerOrder", new System.Data.SqlClient.SqlConnectionStringBuilder(command.Connection.ConnectionString), cancellationToken: cancellationToken).ConfigureAwait(false);

                    // Without a script the method returns after the warning, so this run writes no
                    // batch at all, not even the final empty one.
                    if (script == null)
                    {
                        logger.WarnFormat(CultureInfo.CurrentCulture, "Fehler, es konnte kein Script für den Identifier '{0}' und der Aktuellen Wawi Version gefunden werden.", "NetStock_CustomerOrder");
                        return;
                    }

                    // Comma-separated id lists are trimmed and parsed: " 3, 7,,12" gives [3, 7,
                    // 12], and null gives an empty array, which turns the matching filter off. A
                    // non-numeric entry throws FormatException before any row is read.
                    var selectedShipmentMethods = (Settings.Default.SelectedShipmentFilter ?? string.Empty).Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim()).Select(int.Parse).ToArray();

                    var selectedPaymentMethods = (Settings.Default.SelectedPaymentMethods ?? string.Empty).Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim()).Select(int.Parse).ToArray();

                    try
                    {
                        //always make sure the script is initialized before using it
                        //on one command you can only call "GetReaderAsync" once!
                        System.Data.SqlClient.SqlParameter parameter = new System.Data.SqlClient.SqlParameter("@onlyPayed", System.Data.SqlDbType.Bit);

                        // Becomes the @onlyPayed bit parameter of the script; the parameter name
                        // must match the one in the script.
                        parameter.Value = Settings.Default.OnlyPayed;

                        // Must complete before GetReaderAsync, and the reader can be requested
                        // only once per command.
                        await script.InitializeIfNeededAsync(cancellationToken);

                        using (var reader = await script.GetReaderAsync(cancellationToken, parameter).ConfigureAwait(false))
                        {
                            while (await reader.ReadAsync(cancellationToken).ConfigureAwait(false))
                            {
                                // Any of the three filters below can set this flag, and a row with
                                // the flag set is skipped. The configured shipment and payment ids
                                // therefore exclude rows rather than select them.
                                bool reset = false;

                                if (Settings.Default.ShipmentFilterEnabled && selectedShipmentMethods.Any())
                                {
                                    // A NULL column counts as 0, and 0 never matches, so rows
                                    // without a shipment method always pass this filter; the
                                    // payment filter below works the same way.
                                    int shipmentMethodId = 0;

                                    if (!await reader.IsDBNullAsync(reader.GetOrdinal(nameof(CustomerOrderRequestElementEntity.ShipmentMethodId)), cancellationToken))
                                    {
                                        shipmentMethodId = reader.GetInt32(reader.GetOrdinal(nameof(CustomerOrderRequestElementEntity.ShipmentMethodId)));
                                    }

                                    if (shipmentMethodId != 0)
                                    {
                                        if (selectedShipmentMethods.Any(x => x == shipmentMethodId))
                                        {
                                            reset = true;
                                        }
                                    }
                                }

                                if (Settings.Default.PaymentFilterEnabled && selectedPaymentMethods.Any())
                                {
                                    int paymentMethodId = 0;

                                    if (!await reader.IsDBNullAsync(reader.GetOrdinal(nameof(CustomerOrderRequestElementEntity.PaymentMethodId)), cancellationToken))
                                    {
                                        paymentMethodId = reader.GetInt32(reader.GetOrdinal(nameof(CustomerOrderRequestElementEntity.PaymentMethodId)));
                                    }

                                    if (paymentMethodId != 0)
                                    {
                                        if (selectedPaymentMethods.Any(x => x == paymentMethodId))
                                        {
                                            reset = true;
                                        }
                                    }
                                }

                                // Rows whose PlatformId appears in
                                // Statics.BlockedProductionPlatforms are skipped; a NULL or empty
                                // PlatformId passes.
                                if (Settings.Default.FilterProductionOrders)
                                {
                                    string plattformId = "";
                                    if (!await reader.IsDBNullAsync(reader.GetOrdinal(nameof(CustomerOrderRequestElementEntity.PlatformId)), cancellationToken))
                                    {
                                        plattformId = reader.GetString(reader.GetOrdinal(nameof(CustomerOrderRequestElementEntity.PlatformId)));
                                    }

                                    if (!string.IsNullOrEmpty(plattformId))
                                    {
                                        if (Statics.BlockedProductionPlatforms.Any(x => x == plattformId))
                                        {
                                            reset = true;
                                        }
                                    }
                                }
                                if (!reset)
                                {
                                    // Columns are looked up by the entity's property names, so the
                                    // script must return columns with exactly these names. Decimal
                                    // quantities are rounded to whole numbers with Math.Round's
                                    // default to-even rule, so 2.5 becomes 2 and 3.5 becomes 4,
                                    // and values outside the Int32 range make Convert.ToInt32
                                    // throw OverflowException. A NULL Location takes the fallback
                                    // warehouse id, and LineNumber is exported as text.
                                    var item = new CustomerOrderRequestElementEntity
                                    {
                                        ItemCode = reader.GetString(reader.GetOrdinal(nameof(CustomerOrderRequestElementEntity.ItemCode))),
                                        OrderNumber = reader.GetString(reader.GetOrdinal(nameof(CustomerOrderRequestElementEntity.OrderNumber))),
                                        OrderDate = reader.GetDateTime(reader.GetOrdinal(nameof(CustomerOrderRequestElementEntity.OrderDate))),
                                        OrderQuantity = Convert.ToInt32(Math.Round(reader.GetDecimal(reader.GetOrdinal(nameof(CustomerOrderRequestElementEntity.OrderQuantity))), 0)),
                                        Location = await reader.IsDBNullAsync(reader.GetOrdinal(nameof(CustomerOrderRequestElementEntity.Location)), cancellationToken) ? firstWareHouse.WarenLagerId : reader.GetInt32(reader.GetOrdinal(nameof(CustomerOrderRequestElementEntity.Location))),
                                        LineNumber = reader.GetInt32(reader.GetOrdinal(nameof(CustomerOrderRequestElementEntity.LineNumber))).ToString(),
                                        RequestedDate = reader.GetDateTime(reader.GetOrdinal(nameof(CustomerOrderRequestElementEntity.RequestedDate))),
                                        CustomerCode = reader.GetString(reader.GetOrdinal(nameof(CustomerOrderRequestElementEntity.CustomerCode))),
                                        OutstandingQuantity = Convert.ToInt32(Math.Round(reader.GetDecimal(reader.GetOrdinal(nameof(CustomerOrderRequestElementEntity.OutstandingQuantity))), 0))
                                    };

                                    // A stored location of 0 is treated like NULL and also falls
                                    // back to the chosen warehouse.
                                    if (item.Location == 0)
                                    {
                                        item.Location = firstWareHouse.WarenLagerId;
                                    }


                                    // Rows whose location has no mapping are dropped. Otherwise
                                    // the mapped id replaces the warehouse id, so warehouse 4
                                    // mapped to 10 is exported as location 10.
                                    int? mapping = await _warehouseConfigurationService.GetMappingAsync(item.Location, cancellationToken).ConfigureAwait(false);


                                    if (mapping.HasValue)
                                    {
                                        item.Location = mapping.Value;

                                        entities.Add(item);

                                        // With 120 kept rows, two batches of 50 are written here
                                        // and the remaining 20 by the final write after the loop.
                                        if (entities.Count >= 50)
                                        {
                                            await WriteAsync(entities.ToArray(), false, cancellationToken).ConfigureAwait(false);

                                            entities.Clear();
                                        }
                                    }
                                }
                            }
                        }
                    }
                    finally
                    {
                        //dispose the script - this can only be done after the data is read!
                        script.Dispose();
                    }
                }

                // The final write sets the last flag and runs after the script is disposed. It
                // also runs when the list is empty, for example when every row was filtered out.
                await WriteAsync(entities.ToArray(), true, cancellationToken).ConfigureAwait(false);

                entities.Clear();
            }
        }

        #endregion Methods
    }
}
