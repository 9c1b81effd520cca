/*
 * Maps a row pairing an optional XSellGruppe with an optional ArtikelId. XSellGruppe is a nullable
 * int holding a key, not a navigation.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class XSellGruppeArtikel : EfBaseEntity
    {
        public XSellGruppeArtikel()
        {
        }

        public int XSellGruppeArtikelId { get; set; }
        public int? XSellGruppe { get; set; }
        public int? ArtikelId { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
