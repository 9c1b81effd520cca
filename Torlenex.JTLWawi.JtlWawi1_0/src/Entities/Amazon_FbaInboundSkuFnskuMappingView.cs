/*
 * Pairs an Fnsku with a SellerSku for one ArtikelId, scoped by MarketplaceId, Region and a
 * nullable UserId.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_FbaInboundSkuFnskuMappingView : EfBaseEntity
   {
        public string Fnsku { get; set; }
        public string SellerSku { get; set; }
        public string MarketplaceId { get; set; }
        public string Region { get; set; }
        /// <summary>
        /// Nullable, so a mapping need not belong to a user.
        /// </summary>
        public int? UserId { get; set; }
        public int ArtikelId { get; set; }
    }
}
