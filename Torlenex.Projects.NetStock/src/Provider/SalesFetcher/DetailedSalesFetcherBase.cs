/*
 * Streams detailed sales rows for one tenant from a version-specific SQL script and writes them
 * through the CSV writer of SalesFetcherBase. Subclasses supply the script key, the transaction
 * type and IsHistory, which chooses the day window. FetchAsync runs the script with a @dateTo
 * cutoff and drops rows caught by any enabled shipment, payment or production-platform filter. It
 * then replaces each warehouse location through the mapping service, skipping rows that have no
 * mapping. Kept rows are flushed in batches of 50 with final=false, followed by one last write
 * with final=true.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Catel.IoC;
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
    internal abstract class DetailedSalesFetcherBase : SalesFetcherBase
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(DetailedSalesFetcherBase));

        private readonly ISalesFetcherConfiguration _fetcherConfiguration;

        private readonly IJtlWawiDatabaseService _jtlWawiDatabaseService;

        /// <summary>
        /// Resolved from the Catel dependency resolver in the constructor rather than injected, so
        /// it must be registered before any detailed fetcher is constructed.
        /// </summary>
        private readonly IWarehouseConfigurationService _warehouseConfigurationService;

        protected abstract string TransactionType { get; }

        /// <summary>
        /// Also appears in the warning text when no script is found.
        /// </summary>
        protected abstract string ScriptIdentifier { get; }

        protected DetailedSalesFetcherBase(INetStockCsvFileWriterService csvFileWriterService, IJtlWawiDatabaseService jtlWawiDatabaseService, ISalesFetcherConfiguration fetcherConfiguration) : base(csvFileWriterService)
        {
            _jtlWawiDatabaseService = jtlWawiDatabaseService;
            _fetcherConfiguration = fetcherConfiguration;
            _warehouseConfigurationService = this.GetDependencyResolver().Resolve<IWarehouseConfigurationService>();
        }

        public override async Task FetchAsync(object tenantIdentifier, CancellationToken cancellationToken = default)
        {
            IList<SalesIssuesDetailedRequest> entities = new List<SalesIssuesDetailedRequest>();
            // When detailed export is off, this returns before any database work and also skips
            // the final WriteAsync call.
            if (!_fetcherConfiguration.ExportDetailed)
            {
                return;
            }

            // Null IsHistory counts as false, so it takes RegularDays.
            int daysToExport = IsHistory.GetValueOrDefault() ? _fetcherConfiguration.HistoryDays : _fetcherConfiguration.RegularDays;
            using (IOrderServiceV2 service = _jtlWawiDatabaseService.GetElementByTenant<IOrderServiceV2>(tenantIdentifier))
            {
                // The cast assumes the order service hands out a SqlCommand; its connection string
                // is what the script lookup uses to determine the database.
                using (SqlCommand command = (SqlCommand)await service.GetDbCommandAsync(cancellationToken))
                {
                    IVersionableScriptItem script = await GetScriptAsync(ScriptIdentifier, new SqlConnectionStringBuilder(command.Connection.ConnectionString), cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                    // No script for this key and database version means nothing is exported and no
                    // final write is sent.
                    if (script == null)
                    {
                        logger.WarnFormat(CultureInfo.CurrentCulture, "Fehler, es konnte kein Script für den Identifier '{0}' und der Aktuellen Wawi Version gefunden werden.", ScriptIdentifier);
                        return;
                    }
                    // Example: on the 20th of a month with 30 days configured, the cutoff lands in
                    // the previous month, and the next line moves it to the 1st of that month at
                    // 00:00.
                    DateTime cutoff = DateTime.Now.AddDays(daysToExport * -1);
                    // Dropping the time of day and the day of month makes repeated runs within one
                    // month share the same cutoff.
                    cutoff = new DateTime(cutoff.Year, cutoff.Month, 1, 0, 0, 0);
                    // The cutoff is only handed to the script as @dateTo; how it bounds the rows
                    // is decided inside the SQL.
                    SqlParameter parameter = new SqlParameter("@dateTo", SqlDbType.DateTime2)
                    {
                        Value = cutoff
                    };
                    // Comma-separated ids are split, empty entries dropped and whitespace trimmed,
                    // so "3, 7,,12" becomes [3, 7, 12]; a null setting gives an empty array. A
                    // non-numeric entry makes int.Parse throw here, before any row is read.
                    int[] selectedShipmentMethods = (Properties.Settings.Default.SelectedShipmentFilter ?? string.Empty).Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries).Select((string x) => x.Trim()).Select(int.Parse).ToArray();
                    int[] selectedPaymentMethods = (Properties.Settings.Default.SelectedPaymentMethods ?? string.Empty).Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries).Select((string x) => x.Trim()).Select(int.Parse).ToArray();
                    try
                    {
                        await script.InitializeIfNeededAsync(cancellationToken);
                        using (DbDataReader reader = await script.GetReaderAsync(cancellationToken, parameter).ConfigureAwait(continueOnCapturedContext: false))
                        {
                            while (await reader.ReadAsync(cancellationToken).ConfigureAwait(continueOnCapturedContext: false))
                            {
                                // Each enabled filter can set this flag, and any single match is
                                // enough to drop the row.
                                bool excluded = false;
                                // The filter only applies when it is enabled and its list is not
                                // empty. A method found in the list excludes the row, so the list
                                // acts as a blocklist.
                                if (Properties.Settings.Default.ShipmentFilterEnabled && selectedShipmentMethods.Any())
                                {
                                    // A NULL column becomes 0, and 0 never matches, so rows
                                    // without a shipment method always pass this filter.
                                    int shipmentMethodId = 0;
                                    if (!await reader.IsDBNullAsync(reader.GetOrdinal("ShipmentMethodId"), cancellationToken))
                                    {
                                        shipmentMethodId = reader.GetInt32(reader.GetOrdinal("ShipmentMethodId"));
                                    }
                                    if (shipmentMethodId != 0 && selectedShipmentMethods.Any((int x) => x == shipmentMethodId))
                                    {
                                        excluded = true;
                                    }
                                }
                                if (Properties.Settings.Default.PaymentFilterEnabled && selectedPaymentMethods.Any())
                                {
                                    // Same rule as for shipment: a NULL payment method reads as 0
                                    // and is never excluded.
                                    int paymentMethodId = 0;
                                    if (!await reader.IsDBNullAsync(reader.GetOrdinal("PaymentMethodId"), cancellationToken))
                                    {
                                        paymentMethodId = reader.GetInt32(reader.GetOrdinal("PaymentMethodId"));
                                    }
                                    if (paymentMethodId != 0 && selectedPaymentMethods.Any((int x) => x == paymentMethodId))
                                    {
                                        excluded = true;
                                    }
                                }
                                if (Properties.Settings.Default.FilterProductionOrders)
                                {
                                    // NULL or empty PlatformId passes; otherwise the id must equal
                                    // an entry of Statics.BlockedProductionPlatforms exactly, in
                                    // case-sensitive ordinal comparison, to be excluded.
                                    string platformId = "";
                                    if (!await reader.IsDBNullAsync(reader.GetOrdinal("PlatformId"), cancellationToken))
                                    {
                                        platformId = reader.GetString(reader.GetOrdinal("PlatformId"));
                                    }
                                    if (!string.IsNullOrEmpty(platformId) && Statics.BlockedProductionPlatforms.Any((string x) => x == platformId))
                                    {
                                        excluded = true;
                                    }
                                }
                                if (!excluded)
                                {
                                    // GetOrdinal throws if the script lacks a column, and
                                    // GetString or GetDateTime throw on NULL, so these columns
                                    // must be present and non-null for every row that is kept.
                                    SalesIssuesDetailedRequest model = new SalesIssuesDetailedRequest
                                    {
                                        ItemCode = reader.GetString(reader.GetOrdinal("ItemCode")),
                                        OrderDate = reader.GetDateTime(reader.GetOrdinal("OrderDate")),
                                        Location = reader.GetInt32(reader.GetOrdinal("Location")),
                                        CustomerCode = reader.GetString(reader.GetOrdinal("CustomerCode")),
                                        InvoiceDate = reader.GetDateTime(reader.GetOrdinal("InvoiceDate")),
                                        TransactionType = TransactionType
                                    };
                                    // Money values are rounded to whole units with Math.Round's
                                    // default banker's rounding, so 2.5 becomes 2 and 3.5 becomes
                                    // 4. They pass through int, so values beyond the int range
                                    // throw OverflowException. NULL stays null.
                                    model.CostOfSales = (decimal?)(await reader.IsDBNullAsync(reader.GetOrdinal("CostOfSales"), cancellationToken) ? null : new int?(Convert.ToInt32(Math.Round(reader.GetDecimal(reader.GetOrdinal("CostOfSales")), 0))));
                                    model.SalesValue = (decimal?)(await reader.IsDBNullAsync(reader.GetOrdinal("SalesValue"), cancellationToken) ? null : new int?(Convert.ToInt32(Math.Round(reader.GetDecimal(reader.GetOrdinal("SalesValue")), 0))));
                                    // Unlike the neighbouring fields there is no NULL check here,
                                    // so a NULL SalesQuantity makes GetDecimal throw and ends the
                                    // fetch.
                                    model.SalesQuantity = Convert.ToInt32(Math.Round(reader.GetDecimal(reader.GetOrdinal("SalesQuantity")), 0));
                                    model.IssuesQuantity = (await reader.IsDBNullAsync(reader.GetOrdinal("IssuesQuantity"), cancellationToken) ? null : new int?(Convert.ToInt32(Math.Round(reader.GetDecimal(reader.GetOrdinal("IssuesQuantity")), 0))));
                                    // Every kept row costs one mapping lookup. A location without
                                    // a mapping drops the row silently, after the filters have
                                    // already passed it.
                                    int? mappedLocation = await _warehouseConfigurationService.GetMappingAsync(model.Location, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                                    if (mappedLocation.HasValue)
                                    {
                                        model.Location = mappedLocation.Value;
                                        entities.Add(model);
                                        // Batches of 50 keep memory bounded; final=false tells the
                                        // writer more rows follow.
                                        if (entities.Count >= 50)
                                        {
                                            await WriteAsync(entities.ToArray(), false, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                                            entities.Clear();
                                        }
                                    }
                                }
                            }
                        }
                    }
                    finally
                    {
                        // Runs whether reading finishes or throws, so the script is released
                        // before the final write.
                        if (script != null)
                        {
                            script.Dispose();
                        }
                    }
                }
                // Sent after the command is disposed and even when the list is empty, for example
                // when every row was filtered or unmapped, so the writer always receives
                // final=true on this path.
                await WriteAsync(entities.ToArray(), true, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
                entities.Clear();
            }
        }
    }
}
