/*
 * Joins a Rechnung_RechnungPosition to a DeliverySlipPosition through a composite key of both ids,
 * so each pair appears only once. AnzahlAufRechnung holds the decimal quantity for that pair.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Rechnung_RechnungLieferscheinPosition : EfBaseEntity
    {
        public int RechnungPositionId { get; set; } // RechnungPositionId (Primary key)
        public int LieferscheinPositionId { get; set; } // LieferscheinPositionId (Primary key)
        public decimal AnzahlAufRechnung { get; set; } // AnzahlAufRechnung

        public virtual DeliverySlipPosition DeliverySlipPosition { get; set; } // FK_Rechnung_RechnungLieferscheinPosition_LieferscheinPosition
        public virtual Rechnung_RechnungPosition Rechnung_RechnungPosition { get; set; } // FK_Rechnung_RechnungLieferscheinPosition_Rechnung_RechnungPosition
    }
}
