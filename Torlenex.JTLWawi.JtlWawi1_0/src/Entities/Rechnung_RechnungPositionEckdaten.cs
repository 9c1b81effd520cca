/*
 * Holds VkBrutto, the gross and net totals, MwStBetrag, Rabattbetrag and total weights for one
 * Rechnung_RechnungPosition, and shares its RechnungPositionId as key. The amounts are required
 * decimals that read 0 when unset, while both weight totals are nullable.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Rechnung_RechnungPositionEckdaten : EfBaseEntity
    {
        public int RechnungPositionId { get; set; } // RechnungPositionId (Primary key)
        public decimal VkBrutto { get; set; } // VkBrutto
        public decimal VkBruttoGesamt { get; set; } // VkBruttoGesamt
        public decimal VkNettoGesamt { get; set; } // VkNettoGesamt
        public decimal MwStBetrag { get; set; } // MwStBetrag
        public decimal Rabattbetrag { get; set; } // Rabattbetrag
        public decimal? GewichtGesamt { get; set; } // GewichtGesamt
        public decimal? VersandgewichtGesamt { get; set; } // VersandgewichtGesamt
        public byte[] Rowversion { get; set; } // Rowversion

        public virtual Rechnung_RechnungPosition Rechnung_RechnungPosition { get; set; } // FK_Rechnung_RechnungPositionEckdaten_Rechnung_RechnungPosition
    }
}
