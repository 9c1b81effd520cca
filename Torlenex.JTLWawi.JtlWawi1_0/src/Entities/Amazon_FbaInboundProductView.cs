/*
 * Holds an ArtikelId with its ArtNr, Name, StuecklisteId and an IstStueckliste flag.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_FbaInboundProductView : EfBaseEntity
   {
        public int ArtikelId { get; set; }
        public string ArtNr { get; set; }
        public int StuecklisteId { get; set; }
        public bool IstStueckliste { get; set; }
        public string Name { get; set; }
    }
}
