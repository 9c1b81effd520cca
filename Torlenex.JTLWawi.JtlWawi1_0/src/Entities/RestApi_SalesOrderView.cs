/*
 * Flat entity with no navigation properties holding one sales order's identifiers, customer,
 * company and user keys, shipment and billing addresses, comments, departure and currency data,
 * payment terms, shipping and delivery state, cancellation data and sales channel ids. Eleven
 * members are non-nullable, among them SalesOrderId, SalesOrderDate, UserCreatedId, UserId, both
 * currency factors, ExtraWeight and IsCancelled; a new instance reads 0, false or
 * DateTime.MinValue for those until assigned.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class RestApi_SalesOrderView : EfBaseEntity
    {
        public int SalesOrderId { get; set; }   // SalesOrderId

        public string SalesOrderNumber { get; set; }   // SalesOrderNumber

        public string ExternalSalesOrderNumber { get; set; }   // ExternalSalesOrderNumber

        public int? CustomerId { get; set; }   // CustomerId

        public int? CompanyId { get; set; }   // CompanyId

        /// <summary>
        /// Non-nullable DateTime, so an unassigned instance holds DateTime.MinValue; DeliveredDate
        /// below is nullable and reads null instead.
        /// </summary>
        public System.DateTime SalesOrderDate { get; set; }   // SalesOrderDate

        public int? ColorId { get; set; }   // ColorId

        public string CustomerVatId { get; set; }   // CustomerVatId

        public string MerchantVatId { get; set; }   // MerchantVatId

        /// <summary>
        /// UserCreatedId is a plain int, so it always carries a number, 0 if never set.
        /// </summary>
        public int UserCreatedId { get; set; }   // UserCreatedId

        public System.DateTime? DeliveredDate { get; set; }   // DeliveredDate

        /// <summary>
        /// Shipment address block; here both e-mail properties are spelled EmailAddress, so the
        /// shipment and billing blocks match name for name after the prefix.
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

        public string Comment { get; set; }   // Comment

        public string CustomerComment { get; set; }   // CustomerComment

        public string DepartureCountryIso { get; set; }   // DepartureCountryIso

        public string DepartureState { get; set; }   // DepartureState

        public string DepartureCurrencyIso { get; set; }   // DepartureCurrencyIso

        /// <summary>
        /// DepartureCurrencyFactor, like CurrencyFactor further down, is non-nullable and reads 0
        /// until assigned.
        /// </summary>
        public decimal DepartureCurrencyFactor { get; set; }   // DepartureCurrencyFactor

        public int? PaymentMethodId { get; set; }   // PaymentMethodId

        public byte? PaymentStatus { get; set; }   // PaymentStatus

        /// <summary>
        /// TotalGrossAmount and StillToPay are independent nullable decimals; nothing here computes
        /// one from the other.
        /// </summary>
        public decimal? TotalGrossAmount { get; set; }   // TotalGrossAmount

        public string CurrencyIso { get; set; }   // CurrencyIso

        public decimal? StillToPay { get; set; }   // StillToPay

        public decimal CurrencyFactor { get; set; }   // CurrencyFactor

        public System.DateTime? DateOfPayment { get; set; }   // DateOfPayment

        public int? PaymentTarget { get; set; }   // PaymentTarget

        /// <summary>
        /// CashDiscount and CashDiscountDays are nullable here, so an order without these terms
        /// reads null for both rather than 0.
        /// </summary>
        public decimal? CashDiscount { get; set; }   // CashDiscount

        public int? CashDiscountDays { get; set; }   // CashDiscountDays

        public int? ShippingMethodId { get; set; }   // ShippingMethodId

        /// <summary>
        /// DeliveryCompleteStatus and ShippingPriority are plain ints with no enum attached here,
        /// so they always hold a number and this class does not fix its meaning.
        /// </summary>
        public int DeliveryCompleteStatus { get; set; }   // DeliveryCompleteStatus

        public int ShippingPriority { get; set; }   // ShippingPriority

        public System.DateTime? ShippingDate { get; set; }   // ShippingDate

        public int? OnHoldReasonId { get; set; }   // OnHoldReasonId

        /// <summary>
        /// ExtraWeight is non-nullable and reads 0 until assigned, while the shipping and estimated
        /// delivery dates around it are nullable.
        /// </summary>
        public decimal ExtraWeight { get; set; }   // ExtraWeight

        public System.DateTime? EstimatedDeliveryDate { get; set; }   // EstimatedDeliveryDate

        /// <summary>
        /// IsExternalInvoice is a byte rather than a bool, so values other than 0 and 1 fit, unlike
        /// IsCancelled just below.
        /// </summary>
        public byte IsExternalInvoice { get; set; }   // IsExternalInvoice

        public bool IsCancelled { get; set; }   // IsCancelled

        public string LanguageIso { get; set; }   // LanguageIso

        /// <summary>
        /// BillingNumber, CancellationComment and CancellationReasonId can all be empty regardless
        /// of IsCancelled; nothing here links them.
        /// </summary>
        public string BillingNumber { get; set; }   // BillingNumber

        public string CancellationComment { get; set; }   // CancellationComment

        public int? CancellationReasonId { get; set; }   // CancellationReasonId

        /// <summary>
        /// Platform, shop and channel ids are nullable ints, so any of them can be absent on a
        /// given order.
        /// </summary>
        public int? PlatformId { get; set; }   // PlatformId

        public int? ShopId { get; set; }   // ShopId

        public int? AmazonUserId { get; set; }   // AmazonUserId

        /// <summary>
        /// UserId is a non-nullable int here, so it always holds a number, 0 if never set, while
        /// the other channel ids around it are nullable.
        /// </summary>
        public int UserId { get; set; }   // UserId

        public int? PosShopSubShopId { get; set; }   // PosShopSubShopId

        public int? ScxChannelId { get; set; }   // ScxChannelId

        public int? PlatformType { get; set; }   // PlatformType

        public int? EbayUserId { get; set; }   // EbayUserId

        /// <summary>
        /// EbayUsername is a string held alongside the nullable EbayUserId, and nothing here keeps
        /// the two consistent.
        /// </summary>
        public string EbayUsername { get; set; }   // EbayUsername
    }

}
