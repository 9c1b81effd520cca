/*
 * Maps an XSell row linking ArtikelId to XSellArtikelId, with an optional XSellGruppeId and an
 * optional byte EigenesFeld.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class XSell : EfBaseEntity
    {
        public XSell()
        {
        }

        public int XSellId { get; set; }
        public int ArtikelId { get; set; }
        public int XSellArtikelId { get; set; }
        public int? XSellGruppeId { get; set; }
        public byte? EigenesFeld { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
