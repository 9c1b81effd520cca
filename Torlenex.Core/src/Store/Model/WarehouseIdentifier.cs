namespace Torlenex.Core.Store.Model
{
    /// <summary>
    /// Identifier for Warehouse
    /// </summary>
    public sealed class WarehouseIdentifier : BaseWarehouseIdentifier
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WarehouseIdentifier"/> class.
        /// </summary>
        /// <param name="identifier">Identifier</param>
        /// <param name="name">Name</param>
        private WarehouseIdentifier(object identifier, string name)
        {
            Identifier = identifier;
            Name = name;
        }

        /// <summary>
        /// Erstellt einen Identifier für ein Warehouse ohne Namen.
        /// </summary>
        /// <param name="identifier">Identifier</param>
        /// <returns>IWarehouseIdentifier</returns>
        public static IWarehouseIdentifier CreateWarehouse(object identifier)
        {
            // Without a name, the warehouse gets the placeholder "UNBEKANNT".
            return new WarehouseIdentifier(identifier, "UNBEKANNT");
        }

        /// <summary>
        /// Erstellt einen Identifier für ein Warehouse
        /// </summary>
        /// <param name="identifier">Identifier</param>
        /// <param name="name">Name</param>
        /// <returns>IWarehouseIdentifier</returns>
        public static IWarehouseIdentifier CreateWarehouse(object identifier, string name)
        {
            // Identifier and name are stored without validation.
            return new WarehouseIdentifier(identifier, name);
        }
    }
}
