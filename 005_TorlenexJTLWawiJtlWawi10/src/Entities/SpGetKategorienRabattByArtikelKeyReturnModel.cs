/*
 * Result row linking a category, customer group and shop by integer keys to a decimal fRabatt
 * value.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    public partial class SpGetKategorienRabattByArtikelKeyReturnModel
    {
        public int kKategorie { get; set; } // kKategorie
        public int kKundenGruppe { get; set; } // kKundenGruppe
        public int kShop { get; set; } // kShop
        public decimal fRabatt { get; set; } // fRabatt
    }

}
