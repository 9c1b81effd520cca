using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_VcsHistory : EfBaseEntity
    {
        public long MessageId { get; set; } // kMessageId (Primary key)
        public int UserId { get; set; } // kUser (Primary key)
        public string MarketplaceId { get; set; } // MarketplaceID (length: 20)
        public string MerchantId { get; set; } // MerchantID (length: 50)
        public System.DateTime? OrderDate { get; set; } // OrderDate
        public string TransactionType { get; set; } // TransactionType (length: 50)
        public string OrderId { get; set; } // OrderID (length: 30)
        public System.DateTime? ShipmentDate { get; set; } // ShipmentDate
        public string ShipmentId { get; set; } // ShipmentID (length: 30)
        public string TransactionId { get; set; } // TransactionID (length: 50)
        public string Asin { get; set; } // ASIN (length: 30)
        public string Sku { get; set; } // SKU (length: 100)
        public int? Quantity { get; set; } // Quantity
        public System.DateTime? TaxCalculationDate { get; set; } // TaxCalculationDate
        public decimal? TaxRate { get; set; } // TaxRate
        public string ProductTaxCode { get; set; } // ProductTaxCode (length: 30)
        public string Currency { get; set; } // Currency (length: 10)
        public string TaxType { get; set; } // TaxType (length: 30)
        public string TaxCalculationReasonCode { get; set; } // TaxCalculationReasonCode (length: 30)
        public string TaxAddressRole { get; set; } // TaxAddressRole (length: 30)
        public string JurisdictionLevel { get; set; } // JurisdictionLevel (length: 30)
        public string JurisdictionName { get; set; } // JurisdictionName (length: 80)
        public decimal? OurPriceTaxInclusiveSellingPrice { get; set; } // OUR_PRICETaxInclusiveSellingPrice
        public decimal? OurPriceTaxAmount { get; set; } // OUR_PRICETaxAmount
        public decimal? OurPriceTaxExclusiveSellingPrice { get; set; } // OUR_PRICETaxExclusiveSellingPrice
        public decimal? OurPriceTaxInclusivePromoAmount { get; set; } // OUR_PRICETaxInclusivePromoAmount
        public decimal? OurPriceTaxAmountPromo { get; set; } // OUR_PRICETaxAmountPromo
        public decimal? OurPriceTaxExclusivePromoAmount { get; set; } // OUR_PRICETaxExclusivePromoAmount
        public decimal? ShippingTaxInclusiveSellingPrice { get; set; } // SHIPPINGTaxInclusiveSellingPrice
        public decimal? ShippingTaxAmount { get; set; } // SHIPPINGTaxAmount
        public decimal? ShippingTaxExclusiveSellingPrice { get; set; } // SHIPPINGTaxExclusiveSellingPrice
        public decimal? ShippingTaxInclusivePromoAmount { get; set; } // SHIPPINGTaxInclusivePromoAmount
        public decimal? ShippingTaxAmountPromo { get; set; } // SHIPPINGTaxAmountPromo
        public decimal? ShippingTaxExclusivePromoAmount { get; set; } // SHIPPINGTaxExclusivePromoAmount
        public decimal? GiftwrapTaxInclusiveSellingPrice { get; set; } // GIFTWRAPTaxInclusiveSellingPrice
        public decimal? GiftwrapTaxAmount { get; set; } // GIFTWRAPTaxAmount
        public decimal? GiftwrapTaxExclusiveSellingPrice { get; set; } // GIFTWRAPTaxExclusiveSellingPrice
        public decimal? GiftwrapTaxInclusivePromoAmount { get; set; } // GIFTWRAPTaxInclusivePromoAmount
        public decimal? GiftwrapTaxAmountPromo { get; set; } // GIFTWRAPTaxAmountPromo
        public decimal? GiftwrapTaxExclusivePromoAmount { get; set; } // GIFTWRAPTaxExclusivePromoAmount
        public string SellerTaxRegistration { get; set; } // SellerTaxRegistration (length: 30)
        public string SellerTaxRegistrationJurisdiction { get; set; } // SellerTaxRegistrationJurisdiction (length: 20)
        public string BuyerTaxRegistration { get; set; } // BuyerTaxRegistration (length: 30)
        public string BuyerTaxRegistrationJurisdiction { get; set; } // BuyerTaxRegistrationJurisdiction (length: 20)
        public string InvoiceLevelCurrencyCode { get; set; } // InvoiceLevelCurrencyCode (length: 20)
        public decimal? InvoiceLevelExchangeRate { get; set; } // InvoiceLevelExchangeRate
        public System.DateTime? InvoiceLevelExchangeRateDate { get; set; } // InvoiceLevelExchangeRateDate
        public decimal? ConvertedTaxAmount { get; set; } // ConvertedTaxAmount
        public string VatInvoiceNumber { get; set; } // VATInvoiceNumber (length: 100)
        public string InvoiceUrl { get; set; } // InvoiceUrl (length: 500)
        public string ExportOutsideEu { get; set; } // ExportOutsideEU (length: 20)
        public string ShipFromCity { get; set; } // ShipFromCity (length: 300)
        public string ShipFromState { get; set; } // ShipFromState (length: 100)
        public string ShipFromCountry { get; set; } // ShipFromCountry (length: 10)
        public string ShipFromPostalCode { get; set; } // ShipFromPostalCode (length: 30)
        public string ShipFromTaxLocationCode { get; set; } // ShipFromTaxLocationCode (length: 30)
        public string ShipToCity { get; set; } // ShipToCity (length: 300)
        public string ShipToState { get; set; } // ShipToState (length: 100)
        public string ShipToCountry { get; set; } // ShipToCountry (length: 10)
        public string ShipToPostalCode { get; set; } // ShipToPostalCode (length: 30)
        public string ShipToLocationCode { get; set; } // ShipToLocationCode (length: 30)
        public string ReturnFcCountry { get; set; } // ReturnFcCountry (length: 10)
        public string TaxReportingScheme { get; set; } // TaxReportingScheme (length: 30)
        public bool IsInvoiceCorrected { get; set; } // IsInvoiceCorrected (Primary key)
        public string OriginalVatInvoiceNumber { get; set; } // OriginalVATInvoiceNumber (length: 100)
        public string InvoiceCorrectionDetails { get; set; } // InvoiceCorrectionDetails
        public string SdiInvoiceDeliveryStatus { get; set; } // SDIInvoiceDeliveryStatus (length: 100)
        public string SdiInvoiceErrorCode { get; set; } // SDIInvoiceErrorCode (length: 30)
        public string SdiInvoiceErrorDescription { get; set; } // SDIInvoiceErrorDescription
        public System.DateTime? SdiInvoiceStatusLastUpdatedDate { get; set; } // SDIInvoiceStatusLastUpdatedDate
        public string TaxCollectionResponsibility { get; set; } // TaxCollectionResponsibility (length: 30)
        public string BuyerTaxRegistrationType { get; set; } // BuyerTaxRegistrationType (length: 30)
        public string BuyerEInvoiceAccountId { get; set; } // BuyerEInvoiceAccountId (length: 30)
        public bool IsAmazonInvoiced { get; set; } // IsAmazonInvoiced (Primary key)
        public string EInvoiceUrl { get; set; } // EInvoiceUrl (length: 500)
        public System.DateTime ErstelltUtc { get; set; } // dErstelltUtc (Primary key)
        public System.DateTime AktualisiertUtc { get; set; } // dAktualisiertUtc (Primary key)
        public System.DateTime? StatusAktualisiertUtc { get; set; } // dStatusAktualisiertUtc
        public System.DateTime? VerarbeitetUtc { get; set; } // dVerarbeitetUtc
    }
}
