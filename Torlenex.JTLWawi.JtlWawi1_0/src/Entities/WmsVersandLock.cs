/*
 * Links a picklist, an order and a user under one WmsVersandLockId, with an optional Sort
 * position, an optional Datum and an eight-byte row version.
 */
using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class WmsVersandLock : EfBaseEntity
    {
        public int WmsVersandLockId { get; set; } // kWMSVersandLock (Primary key)
        public int PicklisteId { get; set; } // kPickliste
        public int BestellungId { get; set; } // kBestellung
        public int? Sort { get; set; } // nSort
        public int BenutzerId { get; set; } // kBenutzer
        public System.DateTime? Datum { get; set; } // dDatum
        public byte[] Rowversion { get; set; } // bRowversion (length: 8)
    }
}
