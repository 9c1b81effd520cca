using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
    /// <summary>
    /// Point-of-sale configuration group view per shop; Type and Status are stored as plain
    /// integers with no enum on this side.
    /// </summary>
    public class Pos_ConfigurationGroupView : EfBaseEntity {
        /// <summary>
        /// Konfigurationsgruppen-ID
        /// 
        /// PK
        /// </summary>
        public int ConfigurationGroupId { set; get; }
        /// <summary>
        /// Name der Konfigurationsgruppe
        /// </summary>
        public string Name { set; get; }
        /// <summary>
        /// Typ der Konfigurationsgruppe
        /// </summary>
        public int Type { set; get; }
        /// <summary>
        /// Legt fest, ob in dieser Konfigurationsgruppe ein Konfigurationsartikel gewählt werden muss.
        /// </summary>
        public bool? Required { set; get; }
        /// <summary>
        /// Sichtbarkeit im Shop
        /// </summary>
        public int Status { set; get; }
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
