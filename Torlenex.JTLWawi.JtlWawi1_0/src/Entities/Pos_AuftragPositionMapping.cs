using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
    /// <summary>
    /// Mapping für Auftragspositionen des Plattformen/Shops
    /// </summary>
    public class Pos_AuftragPositionMapping : EfBaseEntity {
        /// <summary>
        /// FK tAuftragPosition.AuftragPositionId
        /// </summary>
        public int AuftragPositionId { get; set; }
        /// <summary>
        /// Position id as issued by the platform; it is unique only together with ShopSubShopId.
        /// </summary>
        public int PosAuftragPositionId { get; set; }
        /// <summary>
        /// FK tShopSubShop.ShopSubShopId
        /// </summary>
        public int ShopSubShopId { get; set; }
    }
}
