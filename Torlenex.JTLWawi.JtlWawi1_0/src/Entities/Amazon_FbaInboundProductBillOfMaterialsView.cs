/*
 * Holds one row of ArtikelId, ArtNr, Name and a decimal Anzahl for the StuecklisteId it belongs
 * to.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_FbaInboundProductBillOfMaterialsView : EfBaseEntity
   {
        public int ArtikelId { get; set; }
        public string ArtNr { get; set; }
        public string Name { get; set; }
        public decimal Anzahl { get; set; }
        public int StuecklisteId { get; set; }
    }
}
