using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_VcsLiteRechnungView : EfBaseEntity
    {
        public int VcsDataId { get; set; } // kVCSData (Primary key)
        public int UserId { get; set; } // kUser (Primary key)
        public string OrderId { get; set; } // OrderID (Primary key) (length: 50)
        public string OrderItemId { get; set; } // OrderItemID (length: 50)
        public string Sku { get; set; } // SKU (length: 100)
        public string ProductName { get; set; } // ProductName (length: 255)
        public string Asin { get; set; } // ASIN (length: 10)
        public decimal? QuantityPurchased { get; set; } // QuantityPurchased
        public string ShippingId { get; set; } // ShippingID (length: 50)
        public string TransactionId { get; set; } // TransactionID (length: 50)
        public string TransactionType { get; set; } // TransactionType (length: 10)
        public System.DateTime? OrderDate { get; set; } // OrderDate
        public System.DateTime? ShippingDate { get; set; } // ShippingDate
        public string Currency { get; set; } // Currency (length: 10)
        public decimal? ItemVatInclAmount { get; set; } // ItemVatInclAmount
        public decimal? ItemVatAmount { get; set; } // ItemVatAmount
        public decimal? ItemVatExclAmount { get; set; } // ItemVatExclAmount
        public decimal? ItemVatRate { get; set; } // ItemVatRate
        public decimal? ItemPromoVatInclAmount { get; set; } // ItemPromoVatInclAmount
        public decimal? ItemPromoVatAmount { get; set; } // ItemPromoVatAmount
        public decimal? ItemPromoVatExclAmount { get; set; } // ItemPromoVatExclAmount
        public decimal? ItemPromoVatRate { get; set; } // ItemPromoVatRate
        public decimal? ShippingVatInclAmount { get; set; } // ShippingVatInclAmount
        public decimal? ShippingVatAmount { get; set; } // ShippingVatAmount
        public decimal? ShippingVatExclAmount { get; set; } // ShippingVatExclAmount
        public decimal? ShippingVatRate { get; set; } // ShippingVatRate
        public decimal? ShippingPromoVatInclAmount { get; set; } // ShippingPromoVatInclAmount
        public decimal? ShippingPromoVatAmount { get; set; } // ShippingPromoVatAmount
        public decimal? ShippingPromoVatExclAmount { get; set; } // ShippingPromoVatExclAmount
        public decimal? ShippingPromoVatRate { get; set; } // ShippingPromoVatRate
        public decimal? GiftWrapVatInclAmount { get; set; } // GiftWrapVatInclAmount
        public decimal? GiftWrapVatAmount { get; set; } // GiftWrapVatAmount
        public decimal? GiftWrapVatExclAmount { get; set; } // GiftWrapVatExclAmount
        public decimal? GiftWrapVatRate { get; set; } // GiftWrapVatRate
        public decimal? GiftPromoVatInclAmount { get; set; } // GiftPromoVatInclAmount
        public decimal? GiftPromoVatExclAmount { get; set; } // GiftPromoVatExclAmount
        public decimal? GiftPromoVatAmount { get; set; } // GiftPromoVatAmount
        public decimal? GiftPromoVatRate { get; set; } // GiftPromoVatRate
        public string ItemPromotionId { get; set; } // ItemPromotionID (length: 50)
        public string ShipPromotionId { get; set; } // ShipPromotionID (length: 50)
        public string GiftPromotionId { get; set; } // GiftPromotionID (length: 50)
        public string BuyerVatNumber { get; set; } // BuyerVatNumber (length: 30)
        public string SellerVatNumber { get; set; } // SellerVatNumber (length: 30)
        public string IsBusinessOrder { get; set; } // IsBusinessOrder (length: 5)
        public string PriceDesignation { get; set; } // PriceDesignation (length: 5)
        public string MarketplaceId { get; set; } // MarketplaceID (length: 20)
        public string PurchaseOrderNumber { get; set; } // PurchaseOrderNumber (length: 255)
        public string RecipientName { get; set; } // RecipientName (length: 255)
        public string BuyerName { get; set; } // BuyerName (length: 255)
        public string BuyerCompanyName { get; set; } // BuyerCompanyName (length: 255)
        public string ShipServiceLevel { get; set; } // ShipServiceLevel (length: 30)
        public string ShipAddress1 { get; set; } // ShipAddress1 (length: 255)
        public string ShipAddress2 { get; set; } // ShipAddress2 (length: 255)
        public string ShipAddress3 { get; set; } // ShipAddress3 (length: 255)
        public string ShipCity { get; set; } // ShipCity (length: 100)
        public string ShipState { get; set; } // ShipState (length: 100)
        public string ShipPostalCode { get; set; } // ShipPostalCode (length: 20)
        public string ShipCountry { get; set; } // ShipCountry (length: 5)
        public string ShipPhoneNumber { get; set; } // ShipPhoneNumber (length: 100)
        public string BillingName { get; set; } // BillingName (length: 255)
        public string BillAddress1 { get; set; } // BillAddress1 (length: 255)
        public string BillAddress2 { get; set; } // BillAddress2 (length: 255)
        public string BillAddress3 { get; set; } // BillAddress3 (length: 255)
        public string BillCity { get; set; } // BillCity (length: 100)
        public string BillState { get; set; } // BillState (length: 100)
        public string BillPostalCode { get; set; } // BillPostalCode (length: 20)
        public string BillCountry { get; set; } // BillCountry (length: 5)
        public string BillingPhoneNumber { get; set; } // BillingPhoneNumber (length: 100)
        public string ShipFromCity { get; set; } // ShipFromCity (length: 100)
        public string ShipFromState { get; set; } // ShipFromState (length: 100)
        public string ShipFromCountry { get; set; } // ShipFromCountry (length: 5)
        public string ShipFromPostalCode { get; set; } // ShipFromPostalCode (length: 20)
        public string FulfilledBy { get; set; } // FulfilledBy (length: 30)
        public string InvoiceNumber { get; set; } // InvoiceNumber (length: 100)
        public string InvoiceStatus { get; set; } // InvoiceStatus (length: 100)
        public string InvoiceStatusDescription { get; set; } // InvoiceStatusDescription (length: 255)
        public string LegacyCustomerOrderItemId { get; set; } // LegacyCustomerOrderItemId (length: 255)
        public string RecommendedInvoiceFormat { get; set; } // RecommendedInvoiceFormat (length: 50)
        public int? BestellPosId { get; set; } // kBestellPos
        public System.DateTime? CreationDate { get; set; } // CreationDate
        public int? GutschriftPosId { get; set; } // kGutschriftPos
        public int UploadVersuche { get; set; } // nUploadVersuche (Primary key)
        public string WawiRechnungsnummer { get; set; } // cWawiRechnungsnummer (length: 50)
        public string WawiRechnungskorrekturnummer { get; set; } // cWawiRechnungskorrekturnummer (length: 50)
        public System.DateTime? UpdatedDate { get; set; } // UpdatedDate
        public bool sInvoiceCorrected { get; set; } // isInvoiceCorrected (Primary key)
        public string riginalVatInvoiceNumber { get; set; } // originalVATInvoiceNumber (length: 100)
        public string nvoiceCorrectionDetails { get; set; } // invoiceCorrectionDetails
        public string uyerTaxRegistrationType { get; set; } // buyerTaxRegistrationType (length: 30)
        public string uyerEInvoiceAccountId { get; set; } // buyerEInvoiceAccountId (length: 30)
        public bool sBuyerPhysicallyPresent { get; set; } // isBuyerPhysicallyPresent (Primary key)
        public bool sSellerPhysicallyPresent { get; set; } // isSellerPhysicallyPresent (Primary key)
        public string itationEs { get; set; } // citationEs
        public string itationIt { get; set; } // citationIt
        public string itationFr { get; set; } // citationFr
        public string itationDe { get; set; } // citationDe
        public string itationEn { get; set; } // citationEn
        public bool? xportOutsideEu { get; set; } // exportOutsideEu
        public bool InProgress { get; set; } // nInProgress (Primary key)
        public bool Processed { get; set; } // nProcessed (Primary key)
        public int RechnungId { get; set; } // kRechnung (Primary key)
        public int GutschriftId { get; set; } // kGutschrift (Primary key)
        public bool IsAmazonInvoiced { get; set; } // IsAmazonInvoiced (Primary key)
        public int? ArtikelId { get; set; } // kArtikel
        public string Artikelnummer { get; set; } // cArtikelnummer (length: 100)
        public decimal EkNetto { get; set; } // fEKNetto (Primary key)
        public decimal ArtGewicht { get; set; } // fArtGewicht (Primary key)
        public decimal Gewicht { get; set; } // fGewicht (Primary key)
        public string Einheit { get; set; } // cEinheit (length: 255)
        public byte VcsHerkunftsTyp { get; set; } // nVcsHerkunftsTyp (Primary key)
        public bool BestellungUebernommen { get; set; } // nBestellungUebernommen (Primary key)
        public int DuplicateInvoiceId { get; set; } // DuplicateInvoiceId (Primary key)
        public int DuplicateInvoiceCorrectionId { get; set; } // DuplicateInvoiceCorrectionId (Primary key)
    }
}
