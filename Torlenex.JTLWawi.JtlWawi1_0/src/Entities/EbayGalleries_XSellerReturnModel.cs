/*
 * Plain result class, not an EfBaseEntity, carrying one int kItem.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class EbayGalleries_XSellerReturnModel
    {
        public int kItem { get; set; }
    }
}
