/*
 * Entity for a cost type row: integer key, name and comment of up to 255 characters each, creation
 * and change timestamps, and a row version byte array.
 */
using System;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class BI_KostenTyp : EfBaseEntity
    {
        public int KostentypId { get; set; } // kKostentyp (Primary key)
        public string Kostentyp { get; set; } // cKostentyp (length: 255)
        public string Kommentar { get; set; } // cKommentar (length: 255)
        public System.DateTime Aenderung { get; set; } // dAenderung
        public System.DateTime Erstellt { get; set; } // dErstellt
        public byte[] Rowversion { get; set; }
    }

}
