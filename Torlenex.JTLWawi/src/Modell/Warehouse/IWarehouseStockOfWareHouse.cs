namespace Torlenex.JTLWawi.Modell.Warehouse
{
    /// <summary>
    /// Schnittstelle für IWarehouseStockOfWareHouse
    /// </summary>
    [SuppliedVersion("1.2.0.0", null)]
    public interface IWarehouseStockOfWareHouse : IEntity
    {
        /// <summary>
        /// Wert holen oder setzen von ArtikelId
        /// </summary>
        int ArtikelId
        {
            // Stock of one article in one warehouse.
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von WarenlagerId
        /// </summary>
        int WarenlagerId
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von Bestand
        /// </summary>
        decimal Bestand
        {
            // Decimal stock, so partial quantities are kept.
            get;
            set;
        }
    }
}
