/*
 * Declares the read-only view of one sales document: totals, taxes, addresses, payment and
 * delivery data, comments, attachments, positions and the people involved. Every collection and
 * dictionary is exposed through a read-only interface.
 */
using System;
using System.Collections.Generic;
using Torlenex.Core.Store.Builder;

namespace Torlenex.Core.Store.Model.SalesProcess
{
    /// <summary>
    /// A complete sales-process document (order, offer, invoice ...) with its positions, addresses
    /// and payment data; it identifies itself through <see cref="SalesIdentifier"/>.
    /// </summary>
    public interface IOrderDocumentObject
        : ISalesProcessIdentifier
    {
        /// <summary>
        /// Holds only identifiers of other documents, not the documents themselves; resolving them
        /// is up to the caller.
        /// </summary>
        IReadOnlyCollection<ISalesProcessIdentifier> ReferencedDocuments { get; }

        decimal TotalNet { get; }

        decimal TotalGross { get; }

        string LanguageCode { get; }

        IReadOnlyDictionary<IAttributeIdentifier, IAttributeValue> Attributes { get; }

        IReadOnlyDictionary<decimal, decimal> Taxes { get; }

        IReadOnlyDictionary<string, string> OrderInformations { get; }

        /// <summary>
        /// At most one address per AdressType, because the types are the dictionary keys.
        /// </summary>
        IReadOnlyDictionary<AdressType, ISalesProcessAddress> Addresses { get; }

        DateTime Created { get; }

        DateTime LastChanged { get; }

        IShipmentMethod ShipmentMethod { get; }

        IPaymentMethod PaymentMethod { get; }

        TaxDefinition TaxDefinition { get; }

        IPaymentInformation PaymentInformation { get; }

        IReadOnlyCollection<ISkontoDefinition> SkontoDefinitions { get; }

        /// <summary>
        /// PaymentTarget and PaymentTargetDate are both nullable, so a document may carry neither
        /// of them.
        /// </summary>
        int? PaymentTarget { get; }

        DateTime? PaymentTargetDate { get; }

        decimal PaymentSum { get; }

        int DeliveyPriority { get; }

        bool ReserveStock { get; }

        ITargetDeliveryDate TargetDeliveryDate { get; }

        DateTime? EstimatedDeliveryDate { get; }

        IReadOnlyCollection<ISalesProcessComment> Comments { get; }

        IReadOnlyCollection<ISalesProcessAttachment> Attachments { get; }

        IReadOnlyCollection<ISalesProcessPosition> Positions { get; }

        ICustomerIdentifier Customer { get; }

        decimal Discount { get; }

        IPerson Agent { get; }

        IPerson Creator { get; }

        IPerson LastChanger { get; }

        IReadOnlyCollection<IPaymentEntry> PaymentEntries { get; }

        /// <summary>
        /// The interface has no setters, so this returned builder is the only member that leads to
        /// a changed document.
        /// </summary>
        ISalesProcessBuilder CreateBuilder();

        /// <summary>
        /// Exposed in addition to the inherited ISalesProcessIdentifier members, so callers can
        /// take the identifier as a separate object.
        /// </summary>
        ISalesProcessIdentifier SalesIdentifier { get; }
    }
}
