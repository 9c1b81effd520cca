/*
 * Records one price check result for an article. It holds optional price and Versand amounts, the
 * offering shop, URL, name and Lieferzeit, a Prime flag, a creation time, a product id with its
 * type, and an Uploaded flag, plus its shipment rows.
 */
using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class PriceCheck : EfBaseEntity
    {
        public int PreischeckId { get; set; } // kPreischeck (Primary key)
        public int ArtikelId { get; set; } // kArtikel
        public decimal? Versand { get; set; } // fVersand
        public decimal? Preis { get; set; } // fPreis
        public int? PlattformId { get; set; } // kPlattform
        public string Shop { get; set; } // cShop (length: 255)
        public string AngebotsUrl { get; set; } // cAngebotsURL (length: 255)
        public string Angebotsname { get; set; } // cAngebotsname (length: 255)
        public string Lieferzeit { get; set; } // cLieferzeit (length: 255)
        public bool Prime { get; set; } // nPrime
        public System.DateTime? Erstellt { get; set; } // dErstellt
        public string ProductId { get; set; } // cProductId (length: 255)
        public int? ProductIdType { get; set; } // nProductIdType
        public bool Uploaded { get; set; } // nUploaded
        public byte[] Rowversion { get; set; } // bRowversion (length: 8)
        public virtual ICollection<PriceCheckShipment> PriceCheckShipments { get; set; }

        public PriceCheck()
        {
            // Filling the collection with an empty list here means a new check never starts with a
            // null collection, so shipments can be added straight away.
            PriceCheckShipments = new List<PriceCheckShipment>();
        }
    }
}
