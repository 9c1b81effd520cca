using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
    /// <summary>
    /// Point-of-sale order header view; CreationDate is always set, while ShippingDate stays null
    /// until shipped.
    /// </summary>
    public class Pos_OrderView : EfBaseEntity {
        /// <summary>
        /// Bestell-Interne-ID
        /// (PK)
        /// </summary>
        public int OrderId { set; get; }
        /// <summary>
        /// vom Shop vergebene Bestellungsnummer, falls vorhanden.
        /// </summary>
        public string OrderNumber { set; get; }
        /// <summary>
        /// sonstige Bestellungsnummer, falls vorhanden.
        /// </summary>
        public string ExternalOrderNumber { set; get; }
        /// <summary>
        /// Stored as a raw byte with no enum on this side.
        /// </summary>
        public byte DescriptionType { set; get; }
        /// <summary>
        /// ISO-Codierung der verwendeten Währung
        /// </summary>
        public string CurrencyIso { set; get; }
        /// <summary>
        /// Bemerkung/Kommentar zu Bestellung
        /// </summary>
        public string Note { set; get; }
        /// <summary>
        /// Datum, an dem der Kauf getätigt wurde
        /// </summary>
        public System.DateTime CreationDate { set; get; }
        /// <summary>
        /// Datum, an dem die Ware versendet wurde
        /// </summary>
        public System.DateTime? ShippingDate { set; get; }
        /// <summary>
        /// Zusätzlicher Bestellkommentar
        /// </summary>
        public string Comment { set; get; }
        /// <summary>
        /// Sprachemarkierung
        /// </summary>
        public string LanguageIso { set; get; }
        /// <summary>
        /// Name der Versandart
        /// </summary>
        public string ShippingName { set; get; }
        /// <summary>
        /// Name der Zahlungsmethode
        /// </summary>
        public string PaymentMethodName { set; get; }
        /// <summary>
        /// Kundennummer
        /// </summary>
        public string CustomerNumber { set; get; }
        /// <summary>
        /// Name in der Lieferadresse
        /// </summary>
        public string ShippingAddressName { set; get; }
        /// <summary>
        /// Name in der Rechnungsadresse
        /// </summary>
        public string BillingAddressName { set; get; }
        /// <summary>
        /// Auftrag änderbar
        /// </summary>
        public bool? Changeable { set; get; }
        /// <summary>
        /// Rechnungsadressen Firma
        /// </summary>
        public string BillingAddressCompany { set; get; }
        /// <summary>
        /// Lieferadress-Firma
        /// </summary>
        public string ShippingAddressCompany { set; get; }
        /// <summary>
        /// Rechnungsnummer
        /// </summary>
        public string InvoiceNumber { set; get; }
        /// <summary>
        /// Steuer-ID
        /// </summary>
        public string TaxId { set; get; }
    }
}
