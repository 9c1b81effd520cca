/*
 * Holds one detail of a Price, identified by PreisId together with AnzahlAb, with a net price and
 * a percentage. Preis navigates back to the owning Price.
 */
using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class PriceDetail : EfBaseEntity, Torlenex.JTLWawi.Modell.IPreisDetail
    {
        public int PreisId { get; set; } // kPreis (Primary key)
        public int AnzahlAb { get; set; } // nAnzahlAb (Primary key)
        public decimal NettoPreis { get; set; } // fNettoPreis
        public decimal Prozent { get; set; } // fProzent
        public byte[] Rowversion { get; set; } // bRowversion (length: 8)

        public virtual Price Preis { get; set; }
    }
}
