/*
 * Exports the tenant's warehouses as CSV location rows. FetchAsync loads all warehouses on a
 * worker thread and skips those that have both a source and a target warehouse id. It keeps only
 * warehouses the configuration maps onto their own id and gives each a type code from its
 * configured warehouse type. Rows are written through the base class in batches of 50, followed by
 * a final flush.
 */
using Common.Logging;

using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Core.Database;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Modell.V100000.Warehouse;
using Torlenex.JTLWawi.Modell.Warehouse;
using Torlenex.Projects.NetStock.Core.Models;
using Torlenex.Projects.NetStock.Core.Services;
using Torlenex.Projects.NetStock.Core.Services.Fetcher;
using Torlenex.Utils.Linq;

using LocationRequest = Torlenex.Projects.NetStock.Core.Models.CsvFiles.LocationRequest;

namespace Torlenex.Projects.NetStock.Provider
{
    internal class LocationFetcher : LocationFetcherBase
    {
        #region Fields

        private static readonly ILog logger = LogManager.GetLogger(typeof(LocationFetcher));

        private readonly IJtlWawiDatabaseService _jtlWawiDatabaseService;

        private readonly IWarehouseConfigurationService _warehouseConfigurationService;

        #endregion Fields

        #region Constructors

        public LocationFetcher(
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
            //process your data in batches like this - large batches can cause performance issues on the csv service side.
            IList<LocationRequest> entities = new List<LocationRequest>();

            //use the db service to get the tenants own db instances. never construct anything on the client side!
            IList<IWarenLager> entityResults = await Task.Run(() =>
            {
                IList<IWarenLager> results = new List<IWarenLager>();

                using (IWareHouseManagementService service = _jtlWawiDatabaseService.GetElementByTenant<IWareHouseManagementService>(tenantIdentifier))
                {
                    foreach (IWarenLager result in service.WereStorages)
                    {
                        string test = result.Firma?.ToString();

                        results.Add(result);
                    }
                }

                return results;
            }, cancellationToken).ConfigureAwait(false);

            foreach (IWarenLager entity in entityResults)
            {
                // Warehouses that are not IWarenLager100000 are exported as active.
                bool active = true;
                if (entity is IWarenLager100000 entity1000000)
                {
                    active = entity1000000.Active;

                    // A warehouse is skipped only when both QuellLagerId and ZielLagerId are
                    // nonzero; either one alone does not exclude it.
                    if (entity1000000.QuellLagerId.GetValueOrDefault() != 0)
                    {
                        if (entity1000000.ZielLagerId.GetValueOrDefault() != 0)
                        {
                            continue;
                        }
                    }
                }

                // MERKE: ändern auf db service erfordert auch änderungen an den tasks, da hier nur primitve Datentypen an die
                // synchrone funktion übergeben werden dürfen!
                int? mapping = await _warehouseConfigurationService.GetMappingAsync(entity.WarenLagerId, cancellationToken).ConfigureAwait(false);

                // Only warehouses mapped to their own id are exported: warehouse 5 mapped to 5 is
                // written, while 5 mapped to 7, or not mapped at all, is skipped.
                if (mapping != null && mapping == entity.WarenLagerId)
                {
                    // Type starts as "CW" and keeps that value when the switch below meets an
                    // unknown warehouse type, which is only logged.
                    LocationRequest item = new LocationRequest
                    {
                        LocationCode = entity.WarenLagerId,
                        Description = entity.Name,
                        Type = "CW",
                        Active = active,
                        Group = GetGroupInfo(entity),
                    };

                    WarehouseType type = await _warehouseConfigurationService.GetTypeAsync(entity.WarenLagerId, cancellationToken).ConfigureAwait(false);

                    // CentralWarehouse becomes "CW", Warehouse becomes "DC" and Shop becomes "ST".
                    switch (type)
                    {
                        case WarehouseType.CentralWarehouse:
                            item.Type = "CW";
                            break;

                        case WarehouseType.Warehouse:
                            item.Type = "DC";
                            break;

                        case WarehouseType.Shop:
                            item.Type = "ST";
                            break;

                        default:
                            logger.WarnFormat(CultureInfo.CurrentCulture, "Unbekannter Lagertype, dieser muss noch eingebaut werden. Type: \"{0}\"", type);
                            break;
                    }

                    entities.Add(item);

                    if (entities.Count >= 50)
                    {
                        await WriteAsync(entities.ToArray(), false, cancellationToken).ConfigureAwait(false);

                        entities.Clear();
                    }
                }
            }

            // This write happens even when the list is empty, so the final flag is always sent.
            await WriteAsync(entities.ToArray(), true, cancellationToken).ConfigureAwait(false);

            entities.Clear();
        }

        /// <summary>
        /// Builds "&lt;storage&gt;_&lt;company&gt;". The storage part is "WMS" when
        /// LagerplatzVerwaltung is set and otherwise the Fulfillment value as text. With a company
        /// named Main and storage management on, the result is "WMS_Main"; a missing company gives
        /// "WMS_".
        /// </summary>
        private string GetGroupInfo(IWarenLager entity)
        {
            return string.Format(CultureInfo.CurrentCulture, "{1}_{0}", entity.Firma?.Name, entity.LagerplatzVerwaltung ? "WMS" : entity.Fulfillment.ToString());
        }

        #endregion Methods
    }
}
