/*
 * Plain result class, not an EfBaseEntity, carrying kItem and a nullable Anzahl.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class EbayGalleries_KundenKauftenAuchReturnModel
    {
        public int kItem { get; set; }
        public int? Anzahl { get; set; }
    }
}
