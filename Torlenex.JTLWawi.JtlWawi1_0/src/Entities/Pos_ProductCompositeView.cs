using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
    /// <summary>
    /// Links a composite article to one component; Quantity is the component count inside one
    /// parent unit.
    /// </summary>
    public class Pos_ProductCompositeView : EfBaseEntity {
        /// <summary>
        /// Artikel-ID des übergeordneten Artikels
        /// </summary>
        public int ProductId { set; get; }
        /// <summary>
        /// Artikel-ID des Bestandteils
        /// </summary>
        public int ProductIdComponentId { set; get; }
        /// <summary>
        /// Menge des Bestandteils, in der im übergeordneten Artikel enthalten ist
        /// </summary>
        public decimal Quantity { set; get; }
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
