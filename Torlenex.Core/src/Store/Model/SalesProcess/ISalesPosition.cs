using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Torlenex.Core.Store.Model.SalesProcess
{
    /// <summary>
    /// One line of a sales document, either linked to a product or free according to Type.
    /// </summary>
    public interface ISalesPosition
        : IIdentifier
    {
        /// <summary>
        /// Set when this position refers to another position, otherwise null.
        /// </summary>
        IIdentifier? ReferencedPosition { get; }

        ISalesProcessIdentifier? ReferencedSalesProcess { get; }

        /// <summary>
        /// Null for positions without a product link, such as a free position.
        /// </summary>
        IProductIdentifier? ProductIdentifier { get; }

        PositionType Type { get; }

        /// <summary>
        ///  Kem Identifizerendes Attribut => Value
        /// </summary>
        IReadOnlyDictionary<IAttributeIdentifier, IAttributeValue> Attributes { get; }

        /// <summary>
        /// Quantities are decimal, so fractional amounts are possible; DeliveredQuantity uses the
        /// same unit.
        /// </summary>
        decimal Quantity { get; }

        string ProductNumber { get; }

        string Description { get; }

        int PosNumber { get; }

        decimal Discount { get; }

        TaxClass? TaxClass { get; }

        decimal Tax { get; }

        string Comment { get; }

        /// <summary>
        /// Net and gross price are kept side by side, so the tax does not have to be worked out
        /// again from either one.
        /// </summary>
        decimal NetPrice { get; }

        decimal GrossPrice { get; }

        decimal PurchasingPrice { get; }

        decimal DeliveredQuantity { get; }

        /// <summary>
        /// Lagerinhalt des Artikel in verlinkten Lagern
        /// </summary>
        Task<IReadOnlyDictionary<IStockInventoryIdentifier, decimal>> GetInventories(bool includeWarehousePlaces = false,
                                                                                    bool includeExternalInventories = false);

        /// <summary>
        /// Lagerinhalt des Artikel in verlinkten Lagern
        /// </summary>
        Task<IReadOnlyDictionary<IStockInventoryIdentifier, decimal>> GetInventories(StockDetails details = StockDetails.WarehouseStock);

        /// <summary>
        /// Gibt Sofern Vorhanden Attribut bezogen aufs Produkt unabhängig vom Auftrag aus.
        /// </summary>
        T? GetAttriute<T>(string name, IFormatProvider provider) where T : struct, IConvertible;

        /// <summary>
        /// Gibt sofern Vorhanden Attribut bezogen aufs Produkt unabhängig vom Auftrag aus.
        /// </summary>
        string? GetAttribute(string name, string? langKey = null);
    }
}
