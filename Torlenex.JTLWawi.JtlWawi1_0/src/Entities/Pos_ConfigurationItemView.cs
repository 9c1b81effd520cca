using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
    /// <summary>
    /// Point-of-sale configuration item view per shop; ProductId is null where the item is not tied
    /// to an article, and Price is always present.
    /// </summary>
    public class Pos_ConfigurationItemView : EfBaseEntity {
        /// <summary>
        /// Konfigurationsartikel-ID
        /// PK
        /// </summary>
        public int ConfigurationItemId { set; get; }
        /// <summary>
        /// Artikel-ID
        /// </summary>
        public int? ProductId { set; get; }
        /// <summary>
        /// Name des Konfigurationsartikels
        /// </summary>
        public string Name { set; get; }
        /// <summary>
        /// Preis des Konfigurationsartikels
        /// </summary>
        public decimal Price { set; get; }
        /// <summary>
        /// Reihenfolge der Konfigurationsartikelpositionen bzw. Konfigurationsgruppen (innerhalb der jeweiligen Ebene ihres Baumes)
        /// </summary>
        public int? Sort { set; get; }
        /// <summary>
        /// Darstellung des Konfigurationsartikels
        /// </summary>
        public int Type { set; get; }
        /// <summary>
        /// Name der Konfigurationsgruppe
        /// </summary>
        public string GroupName { set; get; }
        /// <summary>
        /// Legt fest, ob der Konfigurationsartikel gewählt werden muss
        /// </summary>
        public bool? Required { set; get; }
        /// <summary>
        /// Sichtbarkeit im Shop
        /// </summary>
        public int Status { set; get; }
        /// <summary>
        /// Legt fest, ob das Auswahlfeld mit dem Standardwert vorausgewählt wird.
        /// </summary>
        public byte? Preselection { set; get; }
        /// <summary>
        /// Konfigurationsgruppen-ID
        /// </summary>
        public int? ConfigurationGroupId { set; get; }
        /// <summary>
        /// Hilfsfeld
        /// </summary>
        public int InternalUse { set; get; }
        /// <summary>
        /// FK zu tSteuerklasse.kSteuerklasse
        /// </summary>
        public int SteuerklasseId { set; get; }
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
