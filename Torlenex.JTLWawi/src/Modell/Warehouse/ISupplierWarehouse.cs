using Torlenex.JTLWawi.Modell.V102000.Purchase;
using Torlenex.JTLWawi.Modell.V102000.Warehouse;

namespace Torlenex.JTLWawi.Modell.Warehouse
{
    /// <summary>
    /// Schnittstelle für ISupplierWarehouse
    /// </summary>
    [SuppliedVersion("1.2.0.0", null)]
    public interface ISupplierWarehouse : IEntity
    {
        /// <summary>
        /// Wert holen oder setzen von LieferantWarenlagerId
        /// </summary>
        int LieferantWarenlagerId
        {
            // Link of a supplier to a warehouse, tagged with the supplied version attribute.
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von LieferantId
        /// </summary>
        int LieferantId
        {
            get;
            set;
        }
        
        /// <summary>
        /// Wert holen oder setzen von Supplier
        /// </summary>
        ILieferant102000 Supplier
        {
            // Typed with the 102000 supplier model, not the plain supplier interface.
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
        /// Wert holen oder setzen von Warehouse
        /// </summary>
        IWarenlager102000 Warehouse
        {
            // Typed with the 102000 warehouse model, not IWarenLager.
            get;
            set;
        }
    }
}
