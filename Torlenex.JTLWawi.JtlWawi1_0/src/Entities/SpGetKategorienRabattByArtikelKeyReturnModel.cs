/*
 * Result row pairing kKategorie, kKundenGruppe and kShop with a decimal fRabatt.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class SpGetKategorienRabattByArtikelKeyReturnModel
    {
        public int kKategorie { get; set; }
        public int kKundenGruppe { get; set; }
        public int kShop { get; set; }
        public decimal fRabatt { get; set; }
    }
}
