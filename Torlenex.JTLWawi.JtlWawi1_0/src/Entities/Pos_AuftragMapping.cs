using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
    /// <summary>
    /// Tabelle zur Verknüpfung von Aufträgen (tAuftrag) mit Auftragsnummern von Plattformen/Shops (tPOS_AuftragMapping)
    /// </summary>
    public class Pos_AuftragMapping : EfBaseEntity {
        /// <summary>
        /// Nullable because a platform order can be mapped before a local order exists;
        /// ShopSubShopId scopes PosAuftragId.
        /// </summary>
        public int? AuftragId { get; set; }
        public int PosAuftragId { get; set; }
        /// <summary>
        /// FK zu tShopSubShop.ShopSubShopId
        /// </summary>
        public int ShopSubShopId { get; set; }
    }
}
