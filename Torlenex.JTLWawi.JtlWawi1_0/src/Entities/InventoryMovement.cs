// Used by WarehouseManagementService.PublicMethods DeliverPickListAsync.
using System;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// One stock movement of a packed data row (batch, best-before date or serial number of a pack
    /// item), booked when a pick list is delivered: either out of the stock or into it.
    /// </summary>
    public class InventoryMovement : EfBaseEntity
    {
        public int LagerbewegungId { get; set; } // kLagerbewegung (Primary key)
        public int WmsPackItemDataId { get; set; } // kWMSPackItemData
        public bool IstAusbuchung { get; set; } // nIstAusbuchung
        public bool IstZugang { get; set; } // nIstZugang
        public DateTime Datum { get; set; } // dDatum
        public int? Benutzer { get; set; } // kBenutzer
    }
}
