/*
 * Marks one article within one WmsInventur, keyed by both ids, with a byte Bearbeitet state and an
 * optional InventurDatum. WmsInventur navigates to the owning record.
 */
using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class WMS_InventurArtikel : EfBaseEntity
    {
        public int ArtikelId { get; set; } // kArtikel (Primary key)
        public int WmsInventurId { get; set; } // kWmsInventur (Primary key)
        public byte Bearbeitet { get; set; } // nBearbeitet
        public System.DateTime? InventurDatum { get; set; } // dInventurDatum
        public virtual WmsInventur WmsInventur { get; set; }
    }
}
