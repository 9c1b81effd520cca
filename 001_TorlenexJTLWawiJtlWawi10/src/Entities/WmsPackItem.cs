// Written from its map(s) (WmsPackItemConfiguration): the first commit lacks this class.
using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class WmsPackItem : EfBaseEntity
    {
        public int WmsPackItemId { get; set; } // kWMSPackItem (Primary key)
        public int ArtikelId { get; set; } // kArtikel
        public decimal Menge { get; set; } // fMenge
        public int PicklisteId { get; set; } // kPickliste
        public int BestellungId { get; set; } // kBestellung
        public int? BestellposId { get; set; } // kBestellpos
        public int? BestellStuecklisteId { get; set; } // kBestellStueckliste
        public byte[] Rowversion { get; set; } // bRowversion (length: 8)
    }
}
