/*
 * Flattens one Amazon return line together with its order, article, customer and marketplace data,
 * the return details, the credit and invoice state, and the fulfillment ids into settable
 * properties.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public partial class Amazon_RetourenView : EfBaseEntity
    {
        public System.Int32 BestellungId { get; set; }
        public System.Int32 ArtikelId { get; set; }
        public System.Int32? AmazonBestellungId { get; set; }
        public System.Int32 AmazonRetourPosId { get; set; }
        public System.Int32 UserId { get; set; }
        public System.String OrderId { get; set; }
        public System.String BestellNr { get; set; }
        public System.String SellerSku { get; set; }
        public System.String FremdSku { get; set; }
        public System.String Asin { get; set; }
        public System.String Artikelname { get; set; }
        public System.Int32 Menge { get; set; }
        public System.String FulfillmentCenter { get; set; }
        public System.String Artikelzustand { get; set; }
        public System.String Rueckgabegrund { get; set; }
        public System.DateTime? Retourzeit { get; set; }
        /// <summary>
        /// Status is a nullable byte, while GutschriftStatus below is a non-nullable Int32.
        /// </summary>
        public System.Byte? Status { get; set; }
        public System.Int32 GutschriftStatus { get; set; }
        public System.DateTime? Eingelesen { get; set; }
        public System.String LicencePlateNumber { get; set; }
        public System.DateTime? Versandt { get; set; }
        public System.String KundenName { get; set; }
        public System.String MarkteplaceName { get; set; }
        public System.Decimal? AmountPerItem { get; set; }
        /// <summary>
        /// Never null, whereas Gutschrift further down may be null.
        /// </summary>
        public System.Decimal AuftragsWertBrutto { get; set; }
        /// <summary>
        /// HasRechnung, IsVcs and IsAmazonInvoice are Int32 rather than Boolean, so callers compare
        /// them with numbers instead of testing them directly.
        /// </summary>
        public System.Int32 HasRechnung { get; set; }
        public System.Decimal? Gutschrift { get; set; }
        public System.String Fehler { get; set; }
        public System.String OrderItemCode { get; set; }
        public System.String FulfillmentId { get; set; }
        public System.Int32 IsVcs { get; set; }
        public System.Int32 IsAmazonInvoice { get; set; }
        public System.String ShipCountry { get; set; }
    }
}
