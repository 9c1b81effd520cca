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

        // Not columns of tWMSPackItem: with the order, position and article they tell pack items
        // apart when DeliverPickListAsync merges repeats of one item.
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public int? ZugeordnetesLagerId { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public string ChargenNr { get; set; }
        // Not a column of tWMSPackItem: the name of the pack the item lies in, where one is known.
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public string Name { get; set; }
    }
}
