/*
 * Maps an XSell group with a Name, a Beschreibung and one SpracheId. Its key XSellGruppeId carries
 * the JtlPkGenerated attribute naming tXSellGruppe.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class XSellGruppe : EfBaseEntity
    {
        public XSellGruppe()
        {
        }

        [JtlPkGenerated("tXSellGruppe")]
        public int XSellGruppeId { get; set; }
        public int SpracheId { get; set; }
        public string Name { get; set; }
        public string Beschreibung { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
