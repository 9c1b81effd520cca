using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
    /// <summary>
    /// Tombstone row telling point-of-sale clients which entity was removed; EntityType plus
    /// EntityId plus ShopId identify it.
    /// </summary>
    public class Pos_DeletedEntityView : EfBaseEntity {
        /// <summary>
        /// Primärer Schlüssel der gelöschten Entität
        /// </summary>
        public int EntityId { set; get; }
        /// <summary>
        /// Bezeichner für den Typ der Entität
        /// </summary>
        public byte EntityType { set; get; }
        /// <summary>
        /// Marker für die letzte Änderung des Datensatzes
        /// </summary>
        public byte[] LastChanged { set; get; }
        /// <summary>
        /// FK ShopsubShop.ShopSubShopId
        /// </summary>
        public int ShopId { get; set; }
    }
}
