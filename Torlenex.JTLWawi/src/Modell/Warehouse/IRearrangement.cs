namespace Torlenex.JTLWawi.Modell.Warehouse
{
    /// <summary>
    /// Schnittstelle für IRearrangement
    /// </summary>
    public interface IRearrangement : IEntity
    {
        /// <summary>
        /// Wert holen oder setzen von Id
        /// </summary>
        int Id
        {
            // Transfer record linking source, route and target warehouses; each has navigation and
            // nullable id.
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von Order
        /// </summary>
        IBestellung Order
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von OrderId
        /// </summary>
        int? OrderId
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von RouteStock
        /// </summary>
        IWarenLager RouteStock
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von RouteStockId
        /// </summary>
        int? RouteStockId
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von SourceStock
        /// </summary>
        IWarenLager SourceStock
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von SourceStockId
        /// </summary>
        int? SourceStockId
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von Status
        /// </summary>
        byte? Status
        {
            // Byte status, nullable while no state is set.
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von SupplierOrder
        /// </summary>
        ILieferantenBestellung SupplierOrder
        {
            // Nullable supplier order link next to the customer order link.
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von SupplierOrderId
        /// </summary>
        int? SupplierOrderId
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von TargetStock
        /// </summary>
        IWarenLager TargetStock
        {
            // Set navigation and id together so both point to the same warehouse.
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von TargetStockId
        /// </summary>
        int? TargetStockId
        {
            get;
            set;
        }
    }
}
