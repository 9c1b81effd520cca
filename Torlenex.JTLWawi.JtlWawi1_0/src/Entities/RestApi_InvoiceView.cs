/*
 * Flat entity with no navigation properties holding one invoice's identifiers, customer and
 * company keys, shipment and billing addresses, comments, departure and currency data, payment and
 * dunning state, and cancellation details. The nine non-nullable members, InvoiceId, InvoiceDate,
 * DepartureCurrencyFactor, CurrencyFactor, CashDiscount, CashDiscountDays, StopPaymentRequest,
 * IsExternalInvoice and IsCancelled, read 0, false or DateTime.MinValue on a new instance until
 * assigned.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class RestApi_InvoiceView : EfBaseEntity
    {
        public int InvoiceId { get; set; }   // InvoiceId

        public int? SalesOrderId { get; set; }   // SalesOrderId

        public string SalesOrderNumber { get; set; }   // SalesOrderNumber

        public string ExternalSalesOrderNumber { get; set; }   // ExternalSalesOrderNumber

        public int? CustomerId { get; set; }   // CustomerId

        public int? CompanyId { get; set; }   // CompanyId

        /// <summary>
        /// Non-nullable DateTime, so an unassigned instance holds DateTime.MinValue rather than
        /// null.
        /// </summary>
        public System.DateTime InvoiceDate { get; set; }   // InvoiceDate

        public int? ColorcodeId { get; set; }   // ColorcodeId

        public string CustomerVatId { get; set; }   // CustomerVatId

        /// <summary>
        /// The shipment block has the same fields as the billing block below, but its e-mail
        /// property is named ShipmentEmailAdress while the billing one is BillingEmailAddress, so
        /// code copying one block onto the other by property name has to match that pair by hand.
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

        public string ShipmentEmailAdress { get; set; }   // ShipmentEmailAdress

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
        /// DepartureCurrencyFactor, like CurrencyFactor further down, is a non-nullable decimal and
        /// reads 0 until assigned.
        /// </summary>
        public decimal DepartureCurrencyFactor { get; set; }   // DepartureCurrencyFactor

        public int? PaymentMethodId { get; set; }   // PaymentMethodId

        public byte? PaymentStatus { get; set; }   // PaymentStatus

        /// <summary>
        /// TotalGrossAmount and StillToPay are stored independently; nothing here computes
        /// StillToPay from the total, so both hold whatever was assigned.
        /// </summary>
        public decimal? TotalGrossAmount { get; set; }   // TotalGrossAmount

        public string CurrencyIso { get; set; }   // CurrencyIso

        public decimal? StillToPay { get; set; }   // StillToPay

        public decimal CurrencyFactor { get; set; }   // CurrencyFactor

        public System.DateTime? DateOfPayment { get; set; }   // DateOfPayment

        /// <summary>
        /// PaymentTarget is nullable while CashDiscount and CashDiscountDays are not, so an
        /// instance can lack a payment target yet still report a cash discount of 0 over 0 days.
        /// </summary>
        public int? PaymentTarget { get; set; }   // PaymentTarget

        public decimal CashDiscount { get; set; }   // CashDiscount

        public int CashDiscountDays { get; set; }   // CashDiscountDays

        public bool StopPaymentRequest { get; set; }   // StopPaymentRequest

        /// <summary>
        /// DunningLevel and NextDueDate are nullable, so an unset dunning state reads null rather
        /// than 0, while StopPaymentRequest above always reads true or false.
        /// </summary>
        public byte? DunningLevel { get; set; }   // DunningLevel

        public System.DateTime? NextDueDate { get; set; }   // NextDueDate

        /// <summary>
        /// IsExternalInvoice is a byte rather than a bool, so it can hold values other than 0 and
        /// 1, unlike IsCancelled just below.
        /// </summary>
        public byte IsExternalInvoice { get; set; }   // IsExternalInvoice

        public bool IsCancelled { get; set; }   // IsCancelled

        public string LanguageIso { get; set; }   // LanguageIso

        public string BillingNumber { get; set; }   // BillingNumber

        /// <summary>
        /// The cancellation comment, reason id and date are all nullable or reference types, and
        /// nothing here ties them to IsCancelled, so they can be empty while IsCancelled is true.
        /// </summary>
        public string CancellationComment { get; set; }   // CancellationComment

        public int? CancellationReasonId { get; set; }   // CancellationReasonId

        public System.DateTime? CancellationDate { get; set; }   // CancellationDate

    }

}
