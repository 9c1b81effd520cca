/*
 * Has every member of Amazon_FbaInboundProductView plus a nullable Count, a decimal Anzahl and a
 * Nummer string.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_FbaInboundProductSearchView : EfBaseEntity
   {
        public int ArtikelId { get; set; }
        public string ArtNr { get; set; }
        public int StuecklisteId { get; set; }
        public bool IstStueckliste { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Count may be null while Anzahl never is.
        /// </summary>
        public int? Count { get; set; }
        public decimal Anzahl { get; set; }
        public string Nummer { get; set; }
    }
}
