/*
 * Pairs two Rechnung_Rechnung rows, RechnungId and RechnungNeuId, each with its own navigation, so
 * the row appears in both sides' Korrektur collections.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Rechnung_RechnungKorrektur : EfBaseEntity
    {
        public int RechnungskorrekturId { get; set; } // RechnungskorrekturId (Primary key)
        public int RechnungId { get; set; } // RechnungId
        public int RechnungNeuId { get; set; } // RechnungNeuId

        /// <summary>
        /// CreditNote navigation; this class declares no key property for it.
        /// </summary>
        public virtual CreditNote CreditNote { get; set; }

        public virtual Rechnung_Rechnung Rechnung_Rechnung_KRechnung { get; set; } // FK_Rechnung_RechnungKorrektur_KRechnung
        public virtual Rechnung_Rechnung Rechnung_Rechnung_KRechnungNeu { get; set; } // FK_Rechnung_RechnungKorrektur_KRechnungNeu
    }
}
