/*
 * Lists a tenant's JTL Wawi warehouses, warehouse areas and storage places as identifier objects.
 * Each method opens a warehouse management service for the given tenant and disposes it before
 * returning. GetWarehousesAsync narrows the warehouse list by the dotted type codes it receives.
 * For codes starting with "2145.99", it also appends suppliers as extra entries. The two
 * GetWarehousePlacesAsync overloads find places either by warehouse or by area. Stock inventory
 * information and product quantities come back as empty dictionaries.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Entity;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Core.Database;
using Torlenex.Core.Services;
using Torlenex.Core.Store.Model;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Warehouse;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.JTLWawi.Modell.V100000.Warehouse;

namespace Torlenex.QuareZo.JtlWawiHelperGuis.Services;

internal class WarehouseLocatorService : WarehouseLocatorServiceBase
{
    #region private fields

    private readonly IJtlWawiDatabaseService _databaseService;
    
    #endregion
    
    public WarehouseLocatorService(IJtlWawiDatabaseService databaseService)
    {
        this._databaseService = databaseService;
    }

    /// <inheritdoc />
    public override async Task<IReadOnlyCollection<IWarehouseIdentifier>> GetWarehousesAsync(object tenantIdentifier, bool onlyActive = true, CancellationToken cancellationToken = default, params string[] warehouseTypeIdentifier)
    {
        using var wareHouses = this._databaseService.GetElementByTenant<IWareHouseManagementService>(tenantIdentifier);
        // Loads every warehouse into memory, then keeps only the IWarenLager100000 ones; every
        // later filter runs in memory on this sequence.
        var internalWareHouses =  (await wareHouses.WereStorages.ToArrayAsync(cancellationToken)).OfType<IWarenLager100000>();
 
        // With the default true, inactive warehouses are dropped before any type code is
        // considered.
        if (onlyActive)
        {
            internalWareHouses = internalWareHouses.Where(x => x.Active);
        }
        
        // Stays empty unless a code starting with "2145.99" is passed, so suppliers are appended
        // only then.
        ILieferant100000[] internalSuppliers = Enumerable.Empty<ILieferant100000>().ToArray();
        // Without codes, only the active filter applies and warehouses of every fulfillment kind
        // are returned.
        if (warehouseTypeIdentifier.Any())
        {
            // Unless some code starts with "2145.25", warehouses whose QuellLagerId or ZielLagerId
            // is set to a nonzero value are dropped.
            if (!warehouseTypeIdentifier.Any(x => x.StartsWith("2145.25")))
            {
                internalWareHouses = internalWareHouses.Where(x => x.QuellLagerId is null or 0 && x.ZielLagerId is null or 0);
            }

            // Exact codes select fulfillment types: "2145.08.004" adds Fulfillment, "2145.08.003"
            // AmazonFulfillment, "2145.08.999" JtlFulfillmentNetwork, and "2145.08" adds any of
            // the three not yet present.
            IList<FulfillmentType> types = new List<FulfillmentType>();
            if (warehouseTypeIdentifier.Any(x => x.Equals("2145.08.004")))
            {
                types.Add(FulfillmentType.Fulfillment);
            }
            
            if (warehouseTypeIdentifier.Any(x => x.Equals("2145.08.003")))
            {
                types.Add(FulfillmentType.AmazonFulfillment);
            }
            
            if (warehouseTypeIdentifier.Any(x => x.Equals("2145.08.999")))
            {
                types.Add(FulfillmentType.JtlFulfillmentNetwork);
            }
            
            if (warehouseTypeIdentifier.Any(x => x.Equals("2145.08")))
            {
                if (!types.Contains(FulfillmentType.Fulfillment))
                {
                    types.Add(FulfillmentType.Fulfillment);
                }
                
                if (!types.Contains(FulfillmentType.AmazonFulfillment))
                {
                    types.Add(FulfillmentType.AmazonFulfillment);
                }
                
                if (!types.Contains(FulfillmentType.JtlFulfillmentNetwork))
                {
                    types.Add(FulfillmentType.JtlFulfillmentNetwork);
                }
            }

            // With no fulfillment code, only NoFulfillment warehouses remain; for example, codes
            // {"2145.03.06"} give active non-fulfillment warehouses without source or target
            // warehouse and with LagerplatzVerwaltung set.
            if (types.Any())
            {
                internalWareHouses = internalWareHouses.Where(x => types.Contains(x.Fulfillment));
            }
            else
            {
                internalWareHouses = internalWareHouses.Where(x => x.Fulfillment == FulfillmentType.NoFulfillment);
            }

            if (warehouseTypeIdentifier.Any(x => x.StartsWith("2145.99" )))
            {
                // Loads all suppliers through a supplier service created from the same warehouse
                // service, with no active or search filter.
                internalSuppliers = wareHouses.CreateService<ISupplierService>().Suppliers.ToArray().OfType<ILieferant100000>().ToArray();
            }

            if (warehouseTypeIdentifier.Any(x => x.Equals("2145.03")))
            {
                internalWareHouses = internalWareHouses.Where(x => true);
            }

            // The "2145.03.04" and "2145.03.06" filters stack, so passing both leaves no
            // warehouses.
            if (warehouseTypeIdentifier.Any(x => x.Equals("2145.03.04")))
            {
                internalWareHouses = internalWareHouses.Where(x => x.LagerplatzVerwaltung == false);
            }
            
            if (warehouseTypeIdentifier.Any(x => x.Equals("2145.03.06")))
            {
                internalWareHouses = internalWareHouses.Where(x => x.LagerplatzVerwaltung);
            }
        }

        // ToArray runs the deferred filters before the service is disposed; warehouses come first,
        // then suppliers.
        return internalWareHouses.ToArray().
                                  Select(lager => WarehouseIdentifier.CreateWarehouse(lager.WarenLagerId, lager.Name)).
                                  Concat(internalSuppliers.Select(supplier => SupplierIdentifier.CreateSupplier(supplier.LieferantId, supplier.Firma, supplier.LieferantNummer))).
                                  ToList().
                                  AsReadOnly();
    }

    /// <inheritdoc />
    public override async Task<IReadOnlyCollection<IWarehouseAreaIdentifier>> GetWarehouseAreasAsync(object tenantIdentifier, IWarehouseIdentifier warehouseIdentifier,
                                                                                                     CancellationToken cancellationToken = default)
    {
        using var wareHouses = this._databaseService.GetElementByTenant<IWareHouseManagementService>(tenantIdentifier);
        // The warehouse identifier must carry an int id, which selects the areas of that
        // warehouse.
        var areas = await wareHouses.GetWereStorageAreasAsync(warehouseIdentifier.GetIdentifier<int>(), cancellationToken: cancellationToken).ConfigureAwait(false);

        return areas.Select(x => WarehouseAreaIdentifier.Create(warehouseIdentifier, x.WmsLagerBereichId, x.Kuerzel)).ToArray();
    }

    /// <inheritdoc />
    public override async Task<IReadOnlyCollection<IWarehousePlaceIdentifier>> GetWarehousePlacesAsync(object tenantIdentifier, IWarehouseIdentifier warehouseIdentifier,
                                                                                                       CancellationToken cancellationToken = default)
    {
        using var wareHouses = this._databaseService.GetElementByTenant<IWareHouseManagementService>(tenantIdentifier);
        int id = warehouseIdentifier.GetIdentifier<int>();
        // Places are filtered by warehouse id in the database query, not in memory.
        var places = await wareHouses.WereStoragePlaces.Where(x => x.WarenLagerId == id).ToArrayAsync(cancellationToken).ConfigureAwait(false);

        return places.Select(x => WarehousePlaceIdentifier.Create(warehouseIdentifier, x.WarenLagerPlatzId, x.Name)).ToArray();
    }

    /// <inheritdoc />
    public override async Task<IReadOnlyCollection<IWarehousePlaceIdentifier>> GetWarehousePlacesAsync(object tenantIdentifier, IWarehouseAreaIdentifier warehouseAreaIdentifier,
                                                                                                       CancellationToken cancellationToken = default)
    {
        using var wareHouses = this._databaseService.GetElementByTenant<IWareHouseManagementService>(tenantIdentifier);
        int id = warehouseAreaIdentifier.GetIdentifier<int>();
        // SingleOrDefaultAsync throws if more than one area has this id.
        var wareHouseArea = await wareHouses.WereStorageAreas.SingleOrDefaultAsync(x => x.WmsLagerBereichId == id, cancellationToken).ConfigureAwait(false);

        if (wareHouseArea is null)
        {
            // An unknown area id yields an empty result rather than an exception.
            return System.Array.Empty<IWarehousePlaceIdentifier>();
        }

        // The owning warehouse is read so each place can carry a warehouse identifier with id and
        // name.
        var wareHouse = await wareHouses.WereStorages.SingleOrDefaultAsync(x => x.WarenLagerId == wareHouseArea.WarenLagerId, cancellationToken).ConfigureAwait(false);

        if (wareHouse is null)
        {
            return System.Array.Empty<IWarehousePlaceIdentifier>();
        }
        
        var places = await wareHouses.GetWereStoragePlacesInAreaAsync(warehouseAreaIdentifier.GetIdentifier<int>(), cancellationToken).ConfigureAwait(false);

        // Each place is parented to a new warehouse identifier built from the loaded warehouse,
        // not to the area identifier passed in.
        return places.Select(x => WarehousePlaceIdentifier.Create(WarehouseIdentifier.CreateWarehouse(wareHouse.WarenLagerId, wareHouse.Name), x.WarenLagerPlatzId, x.Name)).ToArray();
    }

    /// <inheritdoc />
    public override async Task<IReadOnlyDictionary<string, object>> GetStockInventoryInformationAsync(object tenantIdentifier, IStockInventoryIdentifier identifier, CancellationToken cancellationToken = default)
    {
        // Always an empty dictionary, whatever the tenant or identifier; no database is opened.
        return new ReadOnlyDictionary<string, object>(new Dictionary<string, object>());
    }
    
    /// <inheritdoc />
    public override async Task<IReadOnlyDictionary<IProductInformation, decimal>> GetProductQuantityAsync(object tenantIdentifier, IStockInventoryIdentifier identifier, CancellationToken cancellationToken = default)
    {
        // Always an empty dictionary, so callers see no product quantities for any identifier.
        return new ReadOnlyDictionary<IProductInformation, decimal>(new Dictionary<IProductInformation, decimal>());
    }
}
