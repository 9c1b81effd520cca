using Torlenex.Core.Attributes;

namespace Torlenex.Core.Store.Model
{
    /// <summary>
    /// A supplier counts as a warehouse here, so supplier stock can appear next to own stock.
    /// </summary>
    public interface ISupplierIdentifier
        : IWarehouseIdentifier
    {

        /// <summary>
        /// Vom Suppler festgelegte Artikelnummer des Artikel
        /// </summary>
        string? SupplierNumber { get; }
    }
}
