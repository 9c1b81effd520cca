/*
 * Holds three nullable int figures per BestellungId and WarenlagerId. The id is spelled with a
 * lower-case l here, unlike in the VersandIntern variants.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Versand_BestellungLieferInfoProLagerView:Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int BestellungId { get; set; }
        public int WarenlagerId { get; set; }
        public int? LieferbarEigen { get; set; }
        public int? Lieferbar { get; set; }
        public int? HatTeilmengen { get; set; }
    }
}
