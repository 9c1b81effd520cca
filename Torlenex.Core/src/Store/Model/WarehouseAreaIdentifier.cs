namespace Torlenex.Core.Store.Model
{
    /// <summary>
    /// Warehouse-Bereich Identifikator
    /// </summary>
    public sealed class WarehouseAreaIdentifier : BaseWarehouseAreaIdentifier
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WarehouseAreaIdentifier"/> class.
        /// </summary>
        /// <param name="warehouseIdentifier">Warehouse-Identifier</param>
        /// <param name="identifier">Identifier</param>
        /// <param name="name">Name</param>
        private WarehouseAreaIdentifier(IWarehouseIdentifier warehouseIdentifier, object identifier, string name)
        {
            Warehouse = warehouseIdentifier;
            Identifier = identifier;
            Name = name;
        }

        /// <summary>
        /// Erstellt einen WarehouseArea Identifier
        /// </summary>
        /// <param name="warehouseIdentifier">Warehouse-Identifier</param>
        /// <param name="identifier">Identifier</param>
        /// <returns>IWarehouseAreaIdentifier</returns>
        public static IWarehouseAreaIdentifier Create(IWarehouseIdentifier warehouseIdentifier, object identifier)
        {
            // Without a name, the area gets the placeholder "UNBEKANNT"; it is still linked to the
            // given warehouse.
            return new WarehouseAreaIdentifier(warehouseIdentifier, identifier, "UNBEKANNT");
        }
        /// <summary>
        /// Erstellt einen WarehouseArea Identifier
        /// </summary>
        /// <param name="warehouseIdentifier">Warehouse-Identifier</param>
        /// <param name="identifier">Identifier</param>
        /// <param name="name">Name</param>
        /// <returns>IWarehouseAreaIdentifier</returns>
        public static IWarehouseAreaIdentifier Create(IWarehouseIdentifier warehouseIdentifier, object identifier, string name)
        {
            // None of the arguments are checked, so a null warehouse or identifier is stored as
            // given.
            return new WarehouseAreaIdentifier(warehouseIdentifier, identifier, name);
        }
    }
}
