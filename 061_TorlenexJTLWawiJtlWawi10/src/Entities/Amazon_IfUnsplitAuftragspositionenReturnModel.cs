/*
 * Plain result row, not an EfBaseEntity, carrying one order position: keys, price and tax values,
 * quantity, discount, texts, and marketplace item and transaction ids.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_IfUnsplitAuftragspositionenReturnModel
    {
        public int kBestellPos { get; set; }
        /// <summary>
        /// Several keys here are nullable ints, so a position may lack an article, a configuration
        /// item or an Amazon position link; only kBestellPos and tBestellung_kBestellung always
        /// hold a value.
        /// </summary>
        public int? tArtikel_kArtikel { get; set; }
        public int tBestellung_kBestellung { get; set; }
        public decimal? fVKPreis { get; set; }
        public decimal fMwSt { get; set; }
        public decimal nAnzahl { get; set; }
        public decimal fRabatt { get; set; }
        public string cString { get; set; }
        public decimal fVKNetto { get; set; }
        public string cArtNr { get; set; }
        public byte nType { get; set; }
        public string cHinweis { get; set; }
        public bool nHatUpload { get; set; }
        public int? cUnique { get; set; }
        public int? kKonfigitem { get; set; }
        public byte? nDropshipping { get; set; }
        public decimal fEKNetto { get; set; }
        public string cOrderItemId { get; set; }
        public string cItemID { get; set; }
        public string cTransactionID { get; set; }
        public int? kAmazonBestellungPos { get; set; }
        public int nSort { get; set; }
        public int? kBestellStueckliste { get; set; }
        public string cStringStandard { get; set; }
        public string cEinheit { get; set; }
    }
}
