using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class WmsPackItemData : EfBaseEntity
    {
        public int WmsPackItemDataId { get; set; } // kWMSPackItemData (Primary key)
        public int WmsPackItemId { get; set; } // kWMSPackItem
        public string ChargenNr { get; set; } // cChargenNr (length: 255)
        public System.DateTime? Mhd { get; set; } // dMHD
        public string SerNo { get; set; } // cSerNo (length: 255)
        public decimal Menge { get; set; } // fMenge
        public byte[] Rowversion { get; set; } // bRowversion (length: 8)
    }
}
