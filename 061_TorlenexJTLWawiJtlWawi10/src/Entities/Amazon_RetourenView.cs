/*
 * Flat read model on EfBaseEntity describing one return position together with its order, article,
 * SKUs, customer, marketplace, amounts, error text and GutschriftNr. Every member is a plain
 * settable property with no logic, so all values come from whatever query fills the row.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_RetourenView : EfBaseEntity
    {
        public int BestellungId { get; set; }
        public int ArtikelId { get; set; }
        public int? AmazonBestellungId { get; set; }
        public int AmazonRetourPosId { get; set; }
        public int UserId { get; set; }
        public string OrderId { get; set; }
        public string BestellNr { get; set; }
        public string SellerSku { get; set; }
        public string FremdSku { get; set; }
        public string Asin { get; set; }
        public string Artikelname { get; set; }
        public int Menge { get; set; }
        public string FulfillmentCenter { get; set; }
        public string Artikelzustand { get; set; }
        public string Rueckgabegrund { get; set; }
        /// <summary>
        /// Retourzeit, Status, Eingelesen and Versandt are nullable, so each can be absent for a
        /// row and readers must handle null before using it.
        /// </summary>
        public DateTime? Retourzeit { get; set; }
        public byte? Status { get; set; }
        public int GutschriftStatus { get; set; }
        public DateTime? Eingelesen { get; set; }
        public string LicencePlateNumber { get; set; }
        public DateTime? Versandt { get; set; }
        public string KundenName { get; set; }
        public string MarkteplaceName { get; set; }
        public decimal? AmountPerItem { get; set; }
        public decimal AuftragsWertBrutto { get; set; }
        /// <summary>
        /// HasRechnung and IsAmazonInvoice are ints rather than bools, so callers compare them
        /// numerically instead of testing them as flags.
        /// </summary>
        public int HasRechnung { get; set; }
        public decimal? Gutschrift { get; set; }
        public string Fehler { get; set; }
        public string OrderItemCode { get; set; }
        public string FulfillmentId { get; set; }
        public int IsAmazonInvoice { get; set; }
        public string ShipCountry { get; set; }
        public string GutschriftNr { get; set; }
    }
}
