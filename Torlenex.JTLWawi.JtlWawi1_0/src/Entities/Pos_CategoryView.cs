using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
    /// <summary>
    /// Read-only point-of-sale category view per shop; Active and Inactive bound visibility, with
    /// null meaning no bound on that side.
    /// </summary>
    public class Pos_CategoryView : EfBaseEntity {
        /// <summary>
        /// Kategorie-ID
        /// PK
        /// </summary>
        public int CategoryId { set; get; }
        /// <summary>
        /// Hash des Bildinhaltes
        /// </summary>
        public string ImageHash { set; get; }
        /// <summary>
        /// Bildquelle 
        /// Kategoriebild-URL
        /// </summary>
        public string ImageSource { set; get; }
        /// <summary>
        /// Name der Kategorie
        /// </summary>
        public string Name { set; get; }
        /// <summary>
        /// übergeordnete Kategorie-ID, NULL wenn oberste Ebene
        /// </summary>
        public int? ParentCategoryId { set; get; }
        /// <summary>
        /// Rabattinformationen (optional)
        /// </summary>
        public decimal? Discount { set; get; }
        /// <summary>
        /// Reihenfolgenindex unterhalb des darüber liegenden Kategorieknotens
        /// </summary>
        public int? Sort { set; get; }
        /// <summary>
        /// TimeStamp der letzten Änderung des Datensatzes (UTC)
        /// </summary>
        public System.DateTime? UpdatedAt { set; get; }
        /// <summary>
        /// TimeStamp der Erstellung des Datensatzes (UTC)
        /// </summary>
        public System.DateTime? CreatedAt { set; get; }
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
