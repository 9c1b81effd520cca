// Used by WarehouseManagementService.CreateWarehouseAsync<TWarehouseType> / GetWarehouseManagerAsync.
namespace Torlenex.JTLWawi.JtlWawi1_0
{
    using System;
    using System.Data.Entity;
    using System.Threading.Tasks;
    using Torlenex.JTLWawi.Features;

    internal partial class WarehouseManagementService
    {
        /// <summary>
        /// Stores a new warehouse of the given warehouse type (cLagerTyp) and returns its manager of
        /// <paramref name="managerType"/>.
        /// </summary>
        private async Task<IWarehouseManager> CreateWarehouseAsync(Type managerType, string warehouseType, string name, string key, int companyId)
        {
            this.CheckDisposed();

            var warehouse = this.Context.Warehouses.Create();
            this.Context.Warehouses.Add(warehouse);
            warehouse.Name = name;
            warehouse.Kuerzel = key;
            warehouse.LagerTyp = warehouseType;
            warehouse.FirmaId = companyId;

            await this.Context.SaveChangesAsync();

            return warehouse.GetManager(managerType);
        }

        /// <summary>
        /// The stored warehouse with the given id.
        /// </summary>
        /// <exception cref="ArgumentException">No warehouse has this id.</exception>
        private async Task<Entities.Warehouse> LoadAssociatedWarehouseAsync(int warehouseId)
        {
            this.CheckDisposed();

            var warehouse = await this.Context.Warehouses.SingleOrDefaultAsync(x => x.WarenLagerId == warehouseId);
            if (warehouse == null)
            {
                throw new ArgumentException("Warenlager konnte nicht gefunden werden.", nameof(warehouseId));
            }

            return warehouse;
        }
    }
}
