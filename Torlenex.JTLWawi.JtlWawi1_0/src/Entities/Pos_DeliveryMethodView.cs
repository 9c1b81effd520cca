using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
    /// <summary>
    /// Point-of-sale shipping method view; MwSt is a percentage, so 19 means 19 percent.
    /// </summary>
    public class Pos_DeliveryMethodView : EfBaseEntity {
        /// <summary>
        /// Versandart-ID
        /// PK
        /// </summary>
        public int DeliveryMethodId { set; get; }
        /// <summary>
        /// Name der Versandart
        /// </summary>
        public string Name { set; get; }
        /// <summary>
        /// Preis der Versandart
        /// </summary>
        public decimal Price { set; get; }
        /// <summary>
        /// Anzuwendender Mehrwertsteuersatz in Prozent
        /// </summary>
        public decimal MwSt { set; get; }
        /// <summary>
        /// Versand wird ab diesem angegebenen Bestellwert kostenlos
        /// </summary>
        public decimal VkFreiAb { set; get; }
        /// <summary>
        /// FK zu tSteuerklasse.kSteuerklasse
        /// </summary>
        public int? SteuerklasseId { set; get; }
        /// <summary>
        /// Informationen zur Versandart
        /// </summary>
        public string OrderText { set; get; }
    }
}
