/*
 * Result row pairing kKategorie, kKundenGruppe and kShop with a decimal fRabatt and a bRowversion
 * byte array.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class SpGetKategorienRabattByIdReturnModel
    {
        public int kKategorie { get; set; }
        public int kKundenGruppe { get; set; }
        public int kShop { get; set; }
        public decimal fRabatt { get; set; }
        public byte[] bRowversion { get; set; }
    }
}
