using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
    /// <summary>
    /// Point-of-sale customer group view per shop; Standard marks the default group as a nullable
    /// byte, not a bool.
    /// </summary>
    public class Pos_CustomerGroupView : EfBaseEntity {
        /// <summary>
        /// Kundengruppen-ID
        /// 
        /// PK
        /// </summary>
        public int CustomerGroupId { set; get; }
        /// <summary>
        /// Name der Kundengruppe
        /// </summary>
        public string Name { set; get; }
        /// <summary>
        /// Kennzeichen für die Standard-Kundengruppe
        /// </summary>
        public byte? Standard { set; get; }
        /// <summary>
        /// Prozentualer Rabatt auf den BasisPreis des Artikels 
        /// </summary>
        public decimal DiscountPercent { set; get; }
        /// <summary>
        /// Marker für die letzte Änderung des Datensatzes
        /// </summary>
        public byte[] LastChanged { set; get; }
        /// <summary>
        /// FK ShopsubShop.ShopSubShopId
        /// </summary>
        public int ShopId { get; set; }
        /// <summary>
        /// letzte Änderung des Datensatzes (UTC)
        /// </summary>
        public System.DateTime? LastModified { get; set; }
        /// <summary>
        /// Sichtbarkeit im Shop ab diesem Zeitpunkt, NULL, wenn immer sichtbar
        /// </summary>
        public System.DateTime? Active { get; set; }
        /// <summary>
        /// Sichtbarkeit im Shop bis zu diesem Zeitpunkt, NULL, wenn immer sichtbar
        /// </summary>
        public System.DateTime? Inactive { get; set; }
    }
}
