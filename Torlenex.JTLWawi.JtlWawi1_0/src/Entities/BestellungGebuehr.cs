/*
 * Maps one amount Betrag for a BestellungId and GebuehrtypId pair, kept as plain foreign key ids
 * without navigation properties, plus an 8-byte row version.
 */
using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class BestellungGebuehr : EfBaseEntity
    {
        public int BestellungGebuehrId { get; set; } // kBestellungGebuehr (Primary key)
        public int BestellungId { get; set; } // kBestellung
        public int GebuehrtypId { get; set; } // kGebuehrtyp
        public decimal Betrag { get; set; } // fBetrag
        public byte[] Rowversion { get; set; } // bRowversion (length: 8)
    }
}
