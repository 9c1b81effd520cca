/*
 * Maps one row keyed by kWmsInventur, with its comment, creation time, user, status, warehouse key
 * and 8-byte row version, plus the serial-number and article rows that belong to it.
 */
using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class WmsInventur : EfBaseEntity
    {
        public int WmsInventurId { get; set; } // kWmsInventur (Primary key)
        public string Kommentar { get; set; } // cKommentar (length: 255)
        public System.DateTime? Angelegt { get; set; } // dAngelegt
        public int? BenutzerId { get; set; } // kBenutzer
        public int? Status { get; set; } // nStatus
        public int? WarenlagerId { get; set; } // kWarenlager
        public byte[] Rowversion { get; set; } // bRowversion (length: 8)
        public virtual ICollection<WMS_InventurSerialNumber> WMS_InventurSerialNumbers { get; set; }
        public virtual ICollection<WMS_InventurArtikel> WMS_InventurArtikels { get; set; }

        /// <summary>
        /// Starts both child collections as empty lists, so rows can be added to a newly built
        /// instance without a null check first.
        /// </summary>
        public WmsInventur()
        {
            WMS_InventurSerialNumbers = new List<WMS_InventurSerialNumber>();
            WMS_InventurArtikels = new List<WMS_InventurArtikel>();
        }
    }
}
