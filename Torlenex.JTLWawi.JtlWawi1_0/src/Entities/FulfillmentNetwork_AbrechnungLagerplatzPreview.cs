/*
 * Has the same columns as FulfillmentNetwork_AbrechnungLagerplatz and adds SessionId and
 * Zeitstempel. As a result, each preview row records the session and the time it was written for,
 * and rows can be grouped or removed by those two values.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;

    public class FulfillmentNetwork_AbrechnungLagerplatzPreview : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int AbrechnungLagerplatzId { get; set; }

        public int LieferantId { get; set; }

        public int WarenLagerPlatzId { get; set; }

        public int WarenLagerPlatzTypId { get; set; }

        public int WmsLagerBereichId { get; set; }

        public int WarenlagerId { get; set; }

        public int Modus { get; set; }

        public int LagerkostenBerechnung { get; set; }

        public int ArtikelId { get; set; }

        public int BenutzerId { get; set; }

        public string SessionId { get; set; }

        public DateTime Zeitstempel { get; set; }
    }
}
