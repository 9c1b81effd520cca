/*
 * Result row linking category, customer group and shop keys to a decimal fRabatt, plus the row's
 * bRowversion bytes.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    public partial class SpGetKategorienRabattByIdReturnModel
    {
        public int kKategorie { get; set; } // kKategorie
        public int kKundenGruppe { get; set; } // kKundenGruppe
        public int kShop { get; set; } // kShop
        public decimal fRabatt { get; set; } // fRabatt
        public byte[] bRowversion { get; set; } // bRowversion
    }

}
