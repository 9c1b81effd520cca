namespace Torlenex.Core.Store.Model
{
    /// <summary>
    /// Identifier für einen Lieferanten
    /// </summary>
    public sealed class SupplierIdentifier : BaseSupplierIdentifier
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SupplierIdentifier"/> class.
        /// </summary>
        /// <param name="identifier">Identifier</param>
        /// <param name="name">Name</param>
        /// <param name="supplierNumber">Lieferanten-Nr.</param>
        private SupplierIdentifier(object identifier, string name, string supplierNumber)
        {
            Identifier = identifier;
            Name = name;
            SupplierNumber = supplierNumber;
        }

        /// <summary>
        /// Erstellt einen Lieferanten ohne Namen
        /// </summary>
        /// <param name="identifier">Identifier</param>
        /// <returns>ISupplierIdentifier</returns>
        public static ISupplierIdentifier CreateSupplier(object identifier)
        {
            // Without a name, the supplier gets the placeholder name "UNBEKANNT" and number "UNB"
            // instead of null values.
            return new SupplierIdentifier(identifier, "UNBEKANNT", "UNB");
        }
        /// <summary>
        /// Erstellt einen Lieferanten
        /// </summary>
        /// <param name="identifier">Identifier</param>
        /// <param name="name">Name</param>
        /// <param name="supplierNumber">Lieferanten-Nr.</param>
        /// <returns>ISupplierIdentifier</returns>
        public static ISupplierIdentifier CreateSupplier(object identifier, string name, string supplierNumber)
        {
            // Name and number are passed through as given; null or empty values are not checked
            // here.
            return new SupplierIdentifier(identifier, name, supplierNumber);
        }
    }
}
