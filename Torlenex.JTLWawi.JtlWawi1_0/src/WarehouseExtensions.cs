// Used by WarehouseManagementService.CreateWarehouseAsync / GetWarehouseManagerAsync.
namespace Torlenex.JTLWawi.JtlWawi1_0
{
    using System;
    using System.Globalization;
    using Catel.IoC;
    using Torlenex.JTLWawi.Features;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    /// <summary>
    /// Finds the manager class of a warehouse type and builds the manager of a stored warehouse.
    /// </summary>
    internal static class WarehouseExtensions
    {
        /// <summary>
        /// The class that serves <typeparamref name="TWarehouseType"/>: the type itself when it is a class
        /// that can be created, otherwise the type registered for it in the service locator; null when
        /// there is none.
        /// </summary>
        public static Type GetType<TWarehouseType>() where TWarehouseType : IWarehouseManager
        {
            var warehouseType = typeof(TWarehouseType);
            if (warehouseType.IsClass && !warehouseType.IsAbstract)
            {
                return warehouseType;
            }

            return ServiceLocator.Default.GetRegistrationInfo(warehouseType)?.ImplementingType;
        }

        /// <summary>
        /// The manager of the warehouse as <typeparamref name="TWarehouseType"/>.
        /// </summary>
        /// <exception cref="InvalidOperationException">No manager class serves <typeparamref name="TWarehouseType"/>.</exception>
        public static IWarehouseManager GetManager<TWarehouseType>(this Warehouse warehouse) where TWarehouseType : IWarehouseManager
        {
            var managerType = GetType<TWarehouseType>();
            if (managerType == null)
            {
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, "Warehouse type '{0}' could not be found.", typeof(TWarehouseType)));
            }

            return warehouse.GetManager(managerType);
        }

        /// <summary>
        /// Creates a manager of <paramref name="managerType"/> (through the type factory, so its
        /// constructor gets its services) and fills it from the warehouse row.
        /// </summary>
        public static IWarehouseManager GetManager(this Warehouse warehouse, Type managerType)
        {
            var manager = (IWarehouseManager)warehouse.GetTypeFactory().CreateInstance(managerType);

            manager.Key = warehouse.Kuerzel;
            manager.Name = warehouse.Name;
            manager.Description = warehouse.Beschreibung;
            manager.Active = warehouse.Active;
            manager.CompanyId = warehouse.FirmaId ?? 0;

            return manager;
        }
    }
}
