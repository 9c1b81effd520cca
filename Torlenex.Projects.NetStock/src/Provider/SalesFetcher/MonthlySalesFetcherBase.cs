/*
 * Exports monthly sales totals of a tenant's JTL-Wawi database as SalesIssuesPerMonthRequest
 * entries, unless detailed export is configured. FetchAsync derives a start date from the
 * configured day count and turns the shipment and payment method settings into table-valued
 * parameters. It then runs the NetStock_MonthlySales script with those parameters. Each row is
 * rounded and mapped to a configured warehouse location, and rows without a mapping are dropped.
 * Kept entries go to the base WriteAsync in batches of 50 with one closing call; subclasses only
 * choose, through IsHistory, whether HistoryDays or RegularDays applies.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Dynamic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Common.Logging;
using Torlenex.DbTool;
using Torlenex.Core.Database;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Features;
using Torlenex.Projects.NetStock.Core.Models.CsvFiles;
using Torlenex.Projects.NetStock.Core.Services;
using Torlenex.Projects.NetStock.Core.Services.Fetcher;
using Torlenex.Utils;
using Catel.IoC;
using Torlenex.Projects.NetStock.Properties;
using System.Data.SqlClient;
using System.Data;

namespace Torlenex.Projects.NetStock.Provider.SalesFetcher
{
    internal abstract class MonthlySalesFetcherBase : SalesFetcherBase
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(MonthlySalesFetcherBase));

        private const string scriptIdentifier = "NetStock_MonthlySales";

        private readonly ISalesFetcherConfiguration _fetcherConfiguration;
        private readonly IJtlWawiDatabaseService _jtlWawiDatabaseService;
        private readonly IWarehouseConfigurationService _warehouseConfigurationService;

        public MonthlySalesFetcherBase(INetStockCsvFileWriterService netStockCsvFileWriterService,
            IJtlWawiDatabaseService jtlWawiDatabaseService, ISalesFetcherConfiguration fetcherConfiguration) : base(
            netStockCsvFileWriterService)
        {
            _jtlWawiDatabaseService = jtlWawiDatabaseService;
            _fetcherConfiguration = fetcherConfiguration;
            // The warehouse configuration service comes from the Catel dependency resolver rather
            // than a constructor parameter, so it must be registered there before an instance is
            // created.
            _warehouseConfigurationService = this.GetDependencyResolver().Resolve<IWarehouseConfigurationService>();
        }

        public override async Task FetchAsync(object tenantIdentifier, CancellationToken cancellationToken = default)
        {
            // Makes the rest of the method run as a continuation, so the caller gets the task back
            // first.
            await Task.Yield();

            IList<SalesIssuesPerMonthRequest> entities = new List<SalesIssuesPerMonthRequest>();
            
            // In this case not even the closing WriteAsync call happens.
            if (_fetcherConfiguration.ExportDetailed)
            {
                // dont do anything if detailed export is enabled
                return;
            }

            // A null IsHistory counts as false, so only an explicit true selects HistoryDays.
            var daysToExport = IsHistory.GetValueOrDefault()
                ? _fetcherConfiguration.HistoryDays
                : _fetcherConfiguration.RegularDays;

            // get services
            using var service = _jtlWawiDatabaseService.GetElementByTenant<IOrderServiceV2>(tenantIdentifier);

            // Used only for its connection string, which GetScriptAsync needs to find the script.
            using var command = await service.GetDbCommandAsync(cancellationToken);

            using var script = await GetScriptAsync(scriptIdentifier, new SqlConnectionStringBuilder(command.Connection.ConnectionString),
                    cancellationToken)
                    .ConfigureAwait(false);

            if (script == null)
            {
                logger.WarnFormat(CultureInfo.CurrentCulture, "Fehler, es konnte kein Script für den Identifier '{0}' und der Aktuellen Wawi Version gefunden werden.", scriptIdentifier);
                return;
            }

            var parameter = new SqlParameter("@dateTo", SqlDbType.DateTime2);
            // Goes back daysToExport days from the local clock and then snaps to the start of that
            // month: if 40 days back is the 17th, @dateTo becomes the 1st of that month at 00:00.
            var date = DateTime.Now.AddDays(daysToExport * -1);
            date = new DateTime(date.Year, date.Month, 1, 0, 0, 0);
            parameter.Value = date;

            // Both settings are comma-separated integer lists; a null setting gives an empty
            // filter, empty items are dropped, spaces are trimmed, and any non-integer item makes
            // int.Parse throw before the query runs.
            var shipmentMethodFilter = (Settings.Default.SelectedShipmentFilter ?? string.Empty)
                .Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries)
                .Select(x => x.Trim()).Select(int.Parse)
                .Select(x => new TypeShipmentMethods { ShipmentId = x})
                .ToArray();

            var paymentMethodFilter = (Settings.Default.SelectedPaymentMethods ?? string.Empty)
                .Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries)
                .Select(x => x.Trim()).Select(int.Parse)
                .Select(x => new TypePaymentMethods { PaymentMethodId = x })
                .ToArray();

            // Table-valued parameters whose TypeName matches the types named on the nested classes
            // below; their tables come from GetDataTable over the arrays built above.
            var shipmentMethodParameter = new SqlParameter("@shipmentMethods", SqlDbType.Structured);
            shipmentMethodParameter.TypeName = "Torlenex.TYPE_NetStockShipmentMethod";
            shipmentMethodParameter.Value = shipmentMethodFilter.GetDataTable();

            var paymentMethodParameter = new SqlParameter("@paymentMethods", SqlDbType.Structured);
            paymentMethodParameter.TypeName = "Torlenex.TYPE_NetStockPaymentMethod";
            paymentMethodParameter.Value = paymentMethodFilter.GetDataTable();

            await script.InitializeIfNeededAsync(cancellationToken);
            using var reader = await script.GetReaderAsync(cancellationToken, parameter, shipmentMethodParameter, paymentMethodParameter)
                .ConfigureAwait(false);
            while (await reader.ReadAsync(cancellationToken).ConfigureAwait(false))
            {
                // Period is the first day of the order month. Cost and sales value stay null for
                // database nulls; otherwise they, like the quantity, are rounded to even and
                // converted to int, so 2.5 becomes 2 and 3.5 becomes 4, and values outside the int
                // range throw OverflowException.
                var item = new SalesIssuesPerMonthRequest
                {
                    ItemCode = reader.GetString(reader.GetOrdinal("ItemCode")),
                    Period = new DateTime(reader.GetInt32(reader.GetOrdinal("OrderDateYear")), reader.GetInt32(reader.GetOrdinal("OrderDateMonth")), 1),
                    Location = reader.GetInt32(reader.GetOrdinal("Location")),
                    CostOfSales = await reader.IsDBNullAsync(reader.GetOrdinal("CostOfSales"), cancellationToken) 
                                  ? null
                                  : (decimal?)Convert.ToInt32(Math.Round(reader.GetDecimal(reader.GetOrdinal("CostOfSales")), 0)), 
                    SalesValue = await reader.IsDBNullAsync(reader.GetOrdinal("SalesValue"), cancellationToken) 
                                 ? null 
                                 : (decimal?)Convert.ToInt32(Math.Round(reader.GetDecimal(reader.GetOrdinal("SalesValue")), 0)),
                    SalesQuantity = Convert.ToInt32(Math.Round(reader.GetDecimal(reader.GetOrdinal("SalesQuantity")), 0)),
                    IssuesQuantity = null
                };

                // The mapping is looked up once for each row, using the location the script
                // returned.
                var searchForMapping = await _warehouseConfigurationService
                    .GetMappingAsync(item.Location, cancellationToken)
                    .ConfigureAwait(false);

                // skip not mapped items
                if (searchForMapping == null) {
                    continue;
                }

                // Replaces the script's location with the mapped one, so written entries carry
                // mapped locations only.
                item.Location = searchForMapping.Value;

                entities.Add(item);

                // The list is cleared after each batch of 50 so no entry is written twice.
                if (entities.Count >= 50)
                {
                    await WriteAsync(entities.ToArray(), cancellationToken: cancellationToken).ConfigureAwait(false);
                    entities.Clear();
                }
            }
            
            // Passes true as the second argument and still runs when every row was skipped.
            await WriteAsync(entities.ToArray(), true, cancellationToken: cancellationToken).ConfigureAwait(false);
            entities.Clear();
        }

        /// <summary>
        /// Row shapes of the two table types behind the structured parameters, each with a single
        /// nullable int column.
        /// </summary>
        [Table("TYPE_NetStockShipmentMethod", Schema = "Torlenex")]
        private class TypeShipmentMethods
        {
            [Column("ShipmentId", TypeName = "int")]
            public int? ShipmentId { get; set; }
        }

        [Table("TYPE_NetStockPaymentMethod", Schema = "Torlenex")]
        private class TypePaymentMethods
        {
            [Column("PaymentMethodId", TypeName = "int")]
            public int? PaymentMethodId { get; set; }
        }
    }
}
