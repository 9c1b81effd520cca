/*
 * Declares the fluent builder for sales documents (offers, orders, invoices and warehouse
 * rearrangements), plus an entry interface that picks which kind to start. Positions and payments
 * are added through nested builder callbacks, and each one gets a Guid reference through an out
 * parameter that the later change and remove calls take. Header data such as the customer,
 * addresses, currency, shipment and delivery dates is set by chained calls. Validate and Store are
 * asynchronous, and each takes an optional cancellation token.
 */
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Threading.Tasks;
using Torlenex.Core.Store.Builder.Impl;
using Torlenex.Core.Store.Filter;
using Torlenex.Core.Store.Model;
using Torlenex.Core.Store.Model.SalesProcess;

namespace Torlenex.Core.Store.Builder
{
    public interface ISalesProcessBuilder : IDocumentBuilderInterface
    {
        /// <summary>
        /// Keyed by Guid, with each position wrapped in EntityState&lt;T&gt;; Payments below has
        /// the same shape for payment entries.
        /// </summary>
        IReadOnlyDictionary<Guid, EntityState<ISalesProcessPositionEntry>> Positions { get; }

        IReadOnlyDictionary<Guid, EntityState<ISalesProcessPaymentEntry>> Payments { get; }

        SalesProcessType Type { get; }

        SalesProcessObject CurrentObject { get; }

        IReadOnlyCollection<IBuilderValidationResult> LastValidationResults { get; }

        ISalesProcessBuilder CreateOffer(string offerNumber = null);

        ISalesProcessBuilder CreateOrder(string orderNumber = null);

        ISalesProcessBuilder CreateInvoice(string invoiceNumber = null);

        /// <summary>
        /// Besides the source and target warehouses, autoDetectPositions and
        /// onlyWithMissingTargetStock both default to true; the document number is optional, as in
        /// the other Create methods.
        /// </summary>
        ISalesProcessBuilder CreateRearrangement(IWarehouseIdentifier sourceWarehouseIdentifier, IWarehouseIdentifier targetWarehouseIdentifier, string rearrangementNumber = null, bool autoDetectPositions = true, bool onlyWithMissingTargetStock = true);

        ISalesProcessBuilder SetExternalOrdernumber(string externalOrderNumber);

        /// <summary>
        /// The action receives a position builder to fill; the out Guid is the handle that
        /// ChangePosition and RemovePosition take.
        /// </summary>
        ISalesProcessBuilder AddPosition(Action<ISalesProcessPositionBuilder> action, out Guid positionReference);

        ISalesProcessBuilder ChangePosition(Guid positionReference, Action<ISalesProcessPositionBuilder> action);

        ISalesProcessBuilder RemovePosition(Guid positionReference);

        ISalesProcessBuilder SetCurrency(Currency currency);

        /// <summary>
        /// The user can be given either by numeric id or by user name; SetLanguage likewise accepts
        /// an id or an ISO string.
        /// </summary>
        ISalesProcessBuilder SetUser(int userId);

        ISalesProcessBuilder SetUser(string userName);

        ISalesProcessBuilder SetCompany(int companyId);

        ISalesProcessBuilder SetShippingCountryCode(string countryCode);

        ISalesProcessBuilder SetLanguage(int langId);

        ISalesProcessBuilder SetLanguage(string langIso);

        /// <summary>
        /// Works like AddPosition: the callback fills a payment builder, and the out Guid is the
        /// handle that ChangePayment and RemovePayment take.
        /// </summary>
        ISalesProcessBuilder AddPayment(Action<ISalesProcessPaymentBuilder> builder, out Guid paymentReference);

        ISalesProcessBuilder ChangePayment(Guid paymentReference, Action<ISalesProcessPaymentBuilder> action);

        ISalesProcessBuilder RemovePayment(Guid paymentReference);

        ISalesProcessBuilder SetDiscount(decimal discount);

        ISalesProcessBuilder SetTimeForPayment(int daysForPayment);

        ISalesProcessBuilder SetPaymentMethod(int paymentId);

        ISalesProcessBuilder SetAttribute(string key, string value);

        ISalesProcessBuilder SetAttribute(string key, string langIso, string value);

        ISalesProcessBuilder SetAttribute<T>(string key, T? value, IFormatProvider provider = null) where T : struct, IConvertible;

        ISalesProcessBuilder RemoveAttribute(string key, string langIso = null);

        /// <summary>
        /// The shipment, customer and both addresses are each described through a callback that
        /// receives the matching nested builder.
        /// </summary>
        ISalesProcessBuilder SetShipment(Action<IShipmentMethodInfoBuilder> positionBuilder);

        ISalesProcessBuilder SetCustomer(Action<ICustomerBuilder> builder);

        ISalesProcessBuilder SetDeliveryAddressFromInvoiceAddress();

        ISalesProcessBuilder SetInvoiceAddressFromCustomer();

        ISalesProcessBuilder SetDefaultDeliveryAddressAsDeliveryAddress();

        ISalesProcessBuilder SetInvoiceAddress(Action<IInvoiceAddressBuilder> builder);

        ISalesProcessBuilder SetDeliveryAddress(Action<IDeliveryAddressBuilder> builder);

        /// <summary>
        /// Both cancellation tokens are nullable and default to null, so callers may omit them;
        /// Validate yields one IBuilderValidationResult, while Store yields a sequence of
        /// ISalesProcessIdentifier rather than a single one.
        /// </summary>
        Task<IBuilderValidationResult> Validate(System.Threading.CancellationToken? cancellationToken = null);

        Task<IEnumerable<ISalesProcessIdentifier>> Store(System.Threading.CancellationToken? cancellationToken = null);

        /// <summary>
        /// The serializer parameter defaults to null, so Serialize can be called without one.
        /// </summary>
        string Serialize(IBusinessProcessSerializer serializer = null);

        ISalesProcessBuilder SetDeliveryPriority(short priority);

        ISalesProcessBuilder SetEstimatedDeliveryDate(DateTime estimetaedDeliveryDate);

        ISalesProcessBuilder SetEarliestTargetDeliveryDate(DateTime targetDeliveryDate);

        ISalesProcessBuilder SetLatestTargetDeliveryDate(DateTime targetDeliveryDate);

        /// <summary>
        /// Sets the earliest and latest target dates in one call; the two single-date setters above
        /// set them one at a time, and RemoveTargetDeliveryDate takes no arguments.
        /// </summary>
        ISalesProcessBuilder SetTargetDeliveryDate(DateTime earliestTargetDeliveryDate, DateTime latestTargetDeliveryDate);

        ISalesProcessBuilder RemoveEstimatedDeliveryDate();

        ISalesProcessBuilder RemoveTargetDeliveryDate();

        ISalesProcessBuilder SetLock(SalesProcessLock @lock);
    }

    /// <summary>
    /// Entry point whose As methods pick the document type and hand back the full
    /// ISalesProcessBuilder; unlike CreateRearrangement, AsRearrangement takes no
    /// position-detection flags.
    /// </summary>
    public interface ISalesProcessBuilderStart : IDocumentBuilderInterface
    {
        ISalesProcessBuilder AsOffer(string offerNumber = null);

        ISalesProcessBuilder AsOrder(string orderNumber = null);

        ISalesProcessBuilder AsInvoice(string invoiceNumber = null);

        ISalesProcessBuilder AsRearrangement(IWarehouseIdentifier sourceWarehouseIdentifier, IWarehouseIdentifier targetWarehouseIdentifier, string rearrangementNumber = null);
    }
}
