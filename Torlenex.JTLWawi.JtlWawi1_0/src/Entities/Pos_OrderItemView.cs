using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
    /// <summary>
    /// Point-of-sale order position view; PriceNet is per unit, so a position of 3 at 10.00 net
    /// with Discount 10 comes to 27.00 before tax.
    /// </summary>
    public class Pos_OrderItemView : EfBaseEntity {
        /// <summary>
        /// Bestell-ID der Bestellposition
        /// 
        /// FK zur Pos_Order.OrderId
        /// </summary>
        public int OrderId { set; get; }
        /// <summary>
        /// Bestellpositions-ID
        /// 
        /// PK
        /// </summary>
        public int OrderPosId { set; get; }
        /// <summary>
        /// Artikel-ID
        /// </summary>
        public int? ProductId { set; get; }
        /// <summary>
        /// Netto-Einzelpreis der Bestellposition
        /// </summary>
        public decimal PriceNet { set; get; }
        public decimal PriceGross { set; get; } // fPriceGross (from Pos_OrderItemViewConfiguration)
        /// <summary>
        /// Mehrwertsteuersatz
        /// </summary>
        public decimal Vat { set; get; }
        /// <summary>
        /// Menge der Bestellposition
        /// </summary>
        public decimal Quantity { set; get; }
        /// <summary>
        /// Name der Bestellposition
        /// </summary>
        public string Name { set; get; }
        /// <summary>
        /// Artikelnummer
        /// </summary>
        public string Sku { set; get; }
        /// <summary>
        /// Einheit
        /// </summary>
        public string Unit { set; get; }
        /// <summary>
        /// Typ der Position
        /// </summary>
        public byte Type { set; get; }
        /// <summary>
        /// Rabatt in %
        /// </summary>
        public decimal Discount { set; get; }
        /// <summary>
        /// Bemerkung/Kommentar
        /// </summary>
        public string Note { set; get; }
        /// <summary>
        /// Netto-Einkaufspreis des Artikels
        /// </summary>
        public decimal PurchasePriceNet { set; get; }
        public string UniqueId { set; get; } // cUniqueId (from Pos_OrderItemViewConfiguration)
        /// <summary>
        /// übergeordnete Bestellposition
        /// </summary>
        public int? ConfigurationParentId { set; get; }
        /// <summary>
        /// Link zu Konfigurationsartikel
        /// </summary>
        public int? ConfigurationitemId { set; get; }
        /// <summary>
        /// Gutscheincode
        /// </summary>
        public string VoucherId { set; get; }
        /// <summary>
        /// Kept as text beside VoucherId; no conversion is done here.
        /// </summary>
        public string UsageId { set; get; }
    }
}
