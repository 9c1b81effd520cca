/*
 * Result row of a price query for one article. Only the net price is required; the discount, the
 * discounted net and gross prices and the tax rate may each be null. The members keep their source
 * column names.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class FctGetPreiseReturnModel
    {
        public int kArtikel { get; set; } // kArtikel
        public decimal fNettoPreis { get; set; } // fNettoPreis
        public decimal? fRabatt { get; set; } // fRabatt
        public decimal? fRabattierterNettoPreis { get; set; } // fRabattierterNettoPreis
        public decimal? fRabattierterBruttoPreis { get; set; } // fRabattierterBruttoPreis
        public decimal? fSteuersatz { get; set; } // fSteuersatz
    }
}
