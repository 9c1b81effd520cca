/*
 * Row linking a storage place, with its type, WMS area and warehouse ids, to a supplier, an
 * article and a user for billing. Modus and LagerkostenBerechnung are kept as plain ints.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class FulfillmentNetwork_AbrechnungLagerplatz : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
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

    }
}
