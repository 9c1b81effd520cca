/*
 * Holds three int? figures per BestellungId and WarenLagerId, matching the Fifo2012 and NonFifo
 * variants in every member.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class VersandIntern_BestellungLieferInfoProLagerView:Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int BestellungId { get; set; }
        public int WarenLagerId { get; set; }
        public int? LieferbarEigen { get; set; }
        public int? Lieferbar { get; set; }
        public int? HatTeilmengen { get; set; }
    }
}
