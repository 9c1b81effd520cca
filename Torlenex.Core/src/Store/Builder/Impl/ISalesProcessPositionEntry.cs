/*
 * Declares the read side of sales process positions and payments, which the builder exposes
 * through its Positions and Payments dictionaries. The base entry is generic over the position
 * type and holds May-wrapped values whose names match the position builder methods. The main
 * position entry adds sub-positions keyed by Guid.
 */
#region Using Directives

using System;
using Torlenex.Core.Store.Model;
using Torlenex.Core.Store.Model.SalesProcess;
using Torlenex.Utils.Value;
using System.Collections.Generic;

#endregion

namespace Torlenex.Core.Store.Builder.Impl
{
    public interface ISalesProcessPositionEntry : IBaseSalesProcessPositionEntry<ISalesProcessPosition>
    {
        /// <summary>
        /// Keyed by Guid, with each sub-position wrapped in EntityState, like the top-level
        /// positions.
        /// </summary>
        IReadOnlyDictionary<Guid, EntityState<ISalesProcessSubPositionEntry>> SubPositions { get; }
    }

    public interface ISalesProcessPaymentEntry
    {
        May<decimal> Amount { get; }

        /// <summary>
        /// BuilderId is a plain Guid, the only member of this interface not wrapped in May.
        /// </summary>
        Guid BuilderId { get; }

        May<string> Comment { get; }

        May<DateTime> Date { get; }

        May<bool> IsDepositValue { get; }

        May<bool> IsVoucherValue { get; }

        May<bool> NoExportValue { get; }

        May<int> PaymentMethodId { get; }

        May<string> PaymentMethodName { get; }

        May<string> TransactionId { get; }

        May<int> UserId { get; }

        May<string> UserName { get; }
    }

    /// <summary>
    /// TEntryType must be an ISalesPosition; ISalesProcessPositionEntry binds it to
    /// ISalesProcessPosition.
    /// </summary>
    public interface IBaseSalesProcessPositionEntry<TEntryType> where TEntryType : ISalesPosition
    {
        TEntryType Position { get; }

        May<IProductIdentifier> ProductReference { get; }

        May<PositionType> Type { get; }

        May<decimal> Quantity { get; }

        May<string> ProductNumber { get; }

        May<TaxClass> TaxClass { get; }

        May<decimal> FixedTax { get; }

        May<string> Comment { get; }

        May<string> Description { get; }

        May<int> Sorting { get; }

        May<decimal> NetPrice { get; }

        May<decimal> Discount { get; }

        /// <summary>
        /// Attribute values are wrapped in EntityState, unlike the attributes on IAddressEntry,
        /// which map straight to IAttributeValue.
        /// </summary>
        IReadOnlyDictionary<IAttributeIdentifier, EntityState<IAttributeValue>> Attributes { get; }

        /// <summary>
        /// Maps each delivery slip Guid to a decimal quantity, the pair given to
        /// AddDeliverySlipReference; a slip appears at most once as a key.
        /// </summary>
        IReadOnlyDictionary<Guid, decimal> DeliverySlipReference { get; }
    }
}
