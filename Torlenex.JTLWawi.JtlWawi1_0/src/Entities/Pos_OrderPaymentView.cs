using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
    /// <summary>
    /// Payment row of a point-of-sale order; OrderId is nullable, and Amount includes tax.
    /// </summary>
    public class Pos_OrderPaymentView : EfBaseEntity {
        /// <summary>
        /// Bestell-ID
        /// 
        /// FK zur Pos_Order.OrderId
        /// </summary>
        public int? OrderId { set; get; }
        /// <summary>
        /// künstlicher Schlüssel
        /// </summary>
        public int PaymentId { set; get; }
        /// <summary>
        /// Name der Zahlungsweise
        /// </summary>
        public string PaymentMethodName { set; get; }
        /// <summary>
        /// Betrag inkl. Steuern
        /// </summary>
        public decimal Amount { set; get; }
        /// <summary>
        /// externe Transaktionsnummer
        /// </summary>
        public string ExternalTransactionId { set; get; }
        /// <summary>
        /// Bemerkung/Kommentar
        /// </summary>
        public string Note { set; get; }
        /// <summary>
        /// Typ der Zahlung
        /// </summary>
        public byte Type { set; get; }
    }
}
