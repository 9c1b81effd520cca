/*
 * Plain result class, not an EfBaseEntity, carrying kItem and two nullable counts that may be
 * null.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class EbayGalleries_ÄhnlicheArtikelReturnModel
    {
        public int kItem { get; set; }
        public int? AnzahlGleicherMerkmale { get; set; }
        public int? AnzahlGleicherMerkmalWerte { get; set; }
    }
}
