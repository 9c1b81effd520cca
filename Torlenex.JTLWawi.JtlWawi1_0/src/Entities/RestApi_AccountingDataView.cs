/*
 * Flat entity with no navigation properties that puts document identity, departure and currency
 * data, full shipment and billing addresses, VAT ids and one line item's name, tax and amount
 * fields side by side. Most members are nullable or reference types; DocumentId, IsCancelled,
 * CurrencyFactor and DepartureCurrencyFactor are not, so a newly created instance reads 0 or false
 * for them until assigned.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class RestApi_AccountingDataView : EfBaseEntity
    {
        /// <summary>
        /// DocumentType is a nullable int with no enum attached here, so this class does not fix
        /// its meaning; DocumentId is the only identifier that cannot be null.
        /// </summary>
        public int? DocumentType { get; set; }   // DocumentType

        public int DocumentId { get; set; }   // DocumentId

        public string DocumentNumber { get; set; }   // DocumentNumber

        public System.DateTime? DocumentDate { get; set; }   // DocumentDate

        public int? SalesOrderId { get; set; }   // SalesOrderId

        public string SalesOrderNumber { get; set; }   // SalesOrderNumber

        public string ExternalSalesOrderNumber { get; set; }   // ExternalSalesOrderNumber

        public string DepartureCountry { get; set; }   // DepartureCountry

        public string DepartureState { get; set; }   // DepartureState

        /// <summary>
        /// Shipment address block; the billing block below has the same fourteen fields in the same
        /// order, each with the Billing prefix instead.
        /// </summary>
        public string ShipmentCompany { get; set; }   // ShipmentCompany

        public string ShipmentTitle { get; set; }   // ShipmentTitle

        public string ShipmentFirstName { get; set; }   // ShipmentFirstName

        public string ShipmentLastName { get; set; }   // ShipmentLastName

        public string ShipmentStreet { get; set; }   // ShipmentStreet

        public string ShipmentPostalCode { get; set; }   // ShipmentPostalCode

        public string ShipmentCity { get; set; }   // ShipmentCity

        public string ShipmentState { get; set; }   // ShipmentState

        public string ShipmentCountry { get; set; }   // ShipmentCountry

        public string ShipmentCountryIso { get; set; }   // ShipmentCountryIso

        public string ShipmentPhoneNumber { get; set; }   // ShipmentPhoneNumber

        public string ShipmentMobilePhoneNumber { get; set; }   // ShipmentMobilePhoneNumber

        public string ShipmentEmailAddress { get; set; }   // ShipmentEmailAddress

        public string ShipmentFax { get; set; }   // ShipmentFax

        /// <summary>
        /// Billing address block, matching the shipment block field for field, including the
        /// spelling of BillingEmailAddress.
        /// </summary>
        public string BillingCompany { get; set; }   // BillingCompany

        public string BillingTitle { get; set; }   // BillingTitle

        public string BillingFirstName { get; set; }   // BillingFirstName

        public string BillingLastName { get; set; }   // BillingLastName

        public string BillingStreet { get; set; }   // BillingStreet

        public string BillingPostalCode { get; set; }   // BillingPostalCode

        public string BillingCity { get; set; }   // BillingCity

        public string BillingState { get; set; }   // BillingState

        public string BillingCountry { get; set; }   // BillingCountry

        public string BillingCountryIso { get; set; }   // BillingCountryIso

        public string BillingPhoneNumber { get; set; }   // BillingPhoneNumber

        public string BillingMobilePhoneNumber { get; set; }   // BillingMobilePhoneNumber

        public string BillingEmailAddress { get; set; }   // BillingEmailAddress

        public string BillingFax { get; set; }   // BillingFax

        /// <summary>
        /// CurrencyIso and the two VAT ids are plain strings, and nothing here checks their format
        /// or length.
        /// </summary>
        public string CurrencyIso { get; set; }   // CurrencyIso

        public string CompanyVatId { get; set; }   // CompanyVatId

        public string CustomerVatId { get; set; }   // CustomerVatId

        /// <summary>
        /// IsCancelled is a plain bool, so it cannot express an unknown state; an unassigned
        /// instance reads false.
        /// </summary>
        public bool IsCancelled { get; set; }   // IsCancelled

        public string LineItemName { get; set; }   // LineItemName

        public int? LineItemTaxClassId { get; set; }   // LineItemTaxClassId

        public string LineItemGeneralLedgerAccount { get; set; }   // LineItemGeneralLedgerAccount

        /// <summary>
        /// Quantity, VAT rate and the discount and total amounts are nullable decimals stored as
        /// assigned; nothing here derives net from gross or the VAT amount from the rate.
        /// </summary>
        public decimal? LineItemQuantity { get; set; }   // LineItemQuantity

        public decimal? LineItemVatRate { get; set; }   // LineItemVatRate

        public decimal? LineItemVatAmount { get; set; }   // LineItemVatAmount

        public decimal? LineItemTotalDiscountGrossAmount { get; set; }   // LineItemTotalDiscountGrossAmount

        public decimal? LineItemTotalDiscountNetAmount { get; set; }   // LineItemTotalDiscountNetAmount

        public decimal? LineItemTotalGrossAmount { get; set; }   // LineItemTotalGrossAmount

        public decimal? LineItemTotalNetAmount { get; set; }   // LineItemTotalNetAmount

        /// <summary>
        /// LineItemId, SalesOrderLineItemId and ItemId are all nullable, so a row may carry any,
        /// all or none of these links.
        /// </summary>
        public int? LineItemId { get; set; }   // LineItemId

        public int? SalesOrderLineItemId { get; set; }   // SalesOrderLineItemId

        public int? ItemId { get; set; }   // ItemId

        public decimal? LineItemDiscount { get; set; }   // LineItemDiscount

        /// <summary>
        /// LineItemType is a nullable byte with no enum attached here, so its values are not fixed
        /// by this class.
        /// </summary>
        public byte? LineItemType { get; set; }   // LineItemType

        public int? LineItemSort { get; set; }   // LineItemSort

        /// <summary>
        /// Both currency factors are non-nullable decimals, so a fresh instance reads 0 for each
        /// rather than null, and any arithmetic with them sees that 0 until they are assigned.
        /// </summary>
        public decimal CurrencyFactor { get; set; }   // CurrencyFactor

        public decimal DepartureCurrencyFactor { get; set; }   // DepartureCurrencyFactor

        /// <summary>
        /// Company, platform, shop, user and channel ids are all nullable ints, so any combination
        /// of them can be absent on a row.
        /// </summary>
        public int? CompanyId { get; set; }   // CompanyId

        public int? PlatformId { get; set; }   // PlatformId

        public int? ShopId { get; set; }   // ShopId

        public int? UserId { get; set; }   // UserId

        public int? PlatformType { get; set; }   // PlatformType

        public int? PosShopSubShopId { get; set; }   // PosShopSubShopId

        public int? ScxChannelId { get; set; }   // ScxChannelId

        public int? AmazonUserId { get; set; }   // AmazonUserId

        public int? EbayUserId { get; set; }   // EbayUserId

    }

}
