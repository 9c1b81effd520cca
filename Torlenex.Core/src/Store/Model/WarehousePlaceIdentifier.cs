namespace Torlenex.Core.Store.Model
{
    /// <summary>
    /// Warehouse Place identifier
    /// </summary>
    public sealed class WarehousePlaceIdentifier : BaseWarehousePlaceIdentifier
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WarehousePlaceIdentifier"/> class.
        /// </summary>
        /// <param name="warehouseIdentifier">Lager</param>
        /// <param name="identifier">Identifier</param>
        /// <param name="name">Name</param>
        private WarehousePlaceIdentifier(IWarehouseIdentifier warehouseIdentifier, object identifier, string name)
        {
            Warehouse = warehouseIdentifier;
            Identifier = identifier;
            Name = name;
        }

        /// <summary>
        /// Erstellt einen IWarehousePlaceIdentifier
        /// </summary>
        /// <param name="warehouseIdentifier">Lager</param>
        /// <param name="identifier">Identifier</param>
        /// <returns>IWarehousePlaceIdentifier</returns>
        public static IWarehousePlaceIdentifier Create(IWarehouseIdentifier warehouseIdentifier, object identifier)
        {
            // Without a name, the place gets the placeholder "UNBEKANNT" and keeps its warehouse
            // link.
            return new WarehousePlaceIdentifier(warehouseIdentifier, identifier, "UNBEKANNT");
        }
        /// <summary>
        /// Erstellt einen IWarehousePlaceIdentifier
        /// </summary>
        /// <param name="warehouseIdentifier">Lager</param>
        /// <param name="identifier">Identifier</param>
        /// <param name="name">Name</param>
        /// <returns>IWarehousePlaceIdentifier</returns>
        public static IWarehousePlaceIdentifier Create(IWarehouseIdentifier warehouseIdentifier, object identifier, string name)
        {
            // None of the arguments are checked, so a null warehouse or identifier is stored as
            // given.
            return new WarehousePlaceIdentifier(warehouseIdentifier, identifier, name);
        }
    }
}
