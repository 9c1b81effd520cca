namespace Torlenex.JTLWawi.Modell.Warehouse
{
    /// <summary>
    /// Schnittstelle für IMobilePickPosition
    /// </summary>
    public interface IMobilePickPosition
    {
        /// <summary>
        /// Wert holen oder setzen von OrderId
        /// </summary>
        int OrderId
        {
            // Read-only row for mobile picking; has no entity base and no setters.
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von WarehousePlaceId
        /// </summary>
        int WarehousePlaceId
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von ProductId
        /// </summary>
        int ProductId
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von PicklistPosId
        /// </summary>
        int PicklistPosId
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von Quantity
        /// </summary>
        decimal Quantity
        {
            // Decimal, so divisible articles can be picked in part.
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von ProductNumber
        /// </summary>
        string ProductNumber
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von Gtin
        /// </summary>
        string Gtin
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von Name
        /// </summary>
        string Name
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von WarehousePlace
        /// </summary>
        string WarehousePlace
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von PictureId
        /// </summary>
        int? PictureId
        {
            // Nullable: positions without an image leave this null.
            get;
        }
    }
}
