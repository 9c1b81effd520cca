/*
 * Records one serial number of up to 128 characters for a WmsInventur, with its own id and row
 * version. WmsInventurId and the WmsInventur navigation point to the same parent.
 */
using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class WMS_InventurSerialNumber : EfBaseEntity
    {
        public int InventurSerialNumberId { get; set; } // kInventurSerialNumber (Primary key)
        public int WmsInventurId { get; set; } // kWmsInventur
        public string SerialNumber { get; set; } // cSerialNumber (length: 128)
        public byte[] Rowversion { get; set; } // bRowversion (length: 8)
        public virtual WmsInventur WmsInventur { get; set; }
    }
}
