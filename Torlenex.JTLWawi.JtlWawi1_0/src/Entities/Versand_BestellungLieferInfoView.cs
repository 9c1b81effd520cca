/*
 * Holds the same three nullable int figures as the per-warehouse class, but keyed by BestellungId
 * alone.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Versand_BestellungLieferInfoView:Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int BestellungId { get; set; }
        public int? LieferbarEigen { get; set; }
        public int? Lieferbar { get; set; }
        public int? HatTeilmengen { get; set; }
    }
}
