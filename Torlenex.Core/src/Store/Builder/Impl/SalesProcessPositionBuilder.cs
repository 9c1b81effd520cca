/*
 * Collects pending changes to a sales position or to one of its sub-positions as optional values,
 * plus attribute, delivery-slip and sub-position maps. One class serves both roles. Two parallel
 * sets of explicit interface methods write the same fields and differ only in the interface
 * returned for chaining. The public constructor wraps an existing position and creates an
 * Unchanged nested builder for each of its sub-positions. New sub-positions are added, changed and
 * removed through extension helpers on the Guid-keyed builder map, and readers see the state
 * through read-only views on the entry interfaces.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Torlenex.Core.Store.Extensions;
using Torlenex.Core.Store.Model;
using Torlenex.Core.Store.Model.SalesProcess;
using Torlenex.Utils.Value;

namespace Torlenex.Core.Store.Builder.Impl
{
    internal class SalesProcessPositionBuilder : ISalesProcessPositionBuilder, ISalesProcessPositionEntry, ISalesProcessSubPositionBuilder, ISalesProcessSubPositionEntry
    {
        /// <summary>
        /// A fresh Guid per instance that identifies the builder itself, not the position it edits.
        /// </summary>
        public Guid BuilderId { get; } = Guid.NewGuid();

        /// <summary>
        /// Attribute values keyed by identifier, each wrapped with its EntityState. They change
        /// only through the SetSingleAttribute, SetMultilingualAttribute and RemoveAttribute
        /// extensions.
        /// </summary>
        private readonly IDictionary<IAttributeIdentifier, EntityState<IAttributeValue>> _attributes = new Dictionary<IAttributeIdentifier, EntityState<IAttributeValue>>();
       
        /// <summary>
        /// Quantity per delivery slip. Adding a Guid again overwrites its quantity: adding (A, 2)
        /// and then (A, 5) leaves A mapped to 5.
        /// </summary>
        private readonly Dictionary<Guid, decimal> _deliverySlipReference = new Dictionary<Guid, decimal>();
        /// <summary>
        /// Nested builders keyed by a Guid reference generated here rather than by the
        /// sub-position's own identity; EntityState records each builder's state.
        /// </summary>
        private readonly IDictionary<Guid, EntityState<SalesProcessPositionBuilder>> _subPositionBuilders = new Dictionary<Guid, EntityState<SalesProcessPositionBuilder>>();

        /// <summary>
        /// Every other constructor chains here, so the read-only views always exist. They wrap the
        /// mutable maps rather than copying them, so later changes show through.
        /// </summary>
        internal SalesProcessPositionBuilder()
        {
            Attributes = new ReadOnlyDictionary<IAttributeIdentifier, EntityState<IAttributeValue>>(_attributes);
            DeliverySlipReference = new ReadOnlyDictionary<Guid, decimal>(_deliverySlipReference);
        }

        

        /// <summary>
        /// Each existing sub-position gets a nested builder marked Unchanged under a new Guid, so
        /// references differ between builders made for the same position.
        /// </summary>
        public SalesProcessPositionBuilder(ISalesProcessPosition position) : this((ISalesPosition)position)
        {
            foreach (var subPosition in position.SubPositions)
            {
                _subPositionBuilders.Add(Guid.NewGuid(), new EntityState<SalesProcessPositionBuilder>(State.Unchanged, new SalesProcessPositionBuilder(subPosition)));
            }
        }
        /// <summary>
        /// Position is get-only and is assigned only here.
        /// </summary>
        private SalesProcessPositionBuilder(ISalesPosition salesPosition) : this()
        {
            Position = salesPosition;
        }

        public IReadOnlyDictionary<Guid, decimal> DeliverySlipReference { get; }
        public IReadOnlyDictionary<IAttributeIdentifier, EntityState<IAttributeValue>> Attributes { get; }
        /// <summary>
        /// Rebuilt on every read as a copied dictionary. Keys added or removed later are not
        /// reflected in a view already obtained, though the nested builder objects are shared.
        /// </summary>
        public IReadOnlyDictionary<Guid, EntityState<ISalesProcessSubPositionEntry>> SubPositions => new ReadOnlyDictionary<Guid, EntityState<ISalesProcessSubPositionEntry>>(_subPositionBuilders.ToDictionary(x => x.Key, x => new EntityState<ISalesProcessSubPositionEntry>(x.Value.State, x.Value.Entity)));
        public May<IProductIdentifier> ProductReference { get; private set; }
        public May<PositionType> Type { get; private set; }
        public May<decimal> Quantity { get; private set; }
        public May<string> ProductNumber { get; private set; }
        public May<TaxClass> TaxClass { get; private set; }
        public May<decimal> FixedTax { get; private set; }
        public May<string> Comment { get; private set; }
        public May<string> Description { get; private set; }
        public May<int> Sorting { get; private set; }
        public May<decimal> NetPrice { get; private set; }
        public May<decimal> Discount { get; private set; }

        /// <summary>
        /// The as-cast yields null when the stored position is an ISalesPosition but not an
        /// ISalesProcessPosition.
        /// </summary>
        ISalesProcessPosition IBaseSalesProcessPositionEntry<ISalesProcessPosition>.Position => Position as ISalesProcessPosition;
        public ISalesPosition Position { get;  }


        /// <summary>
        /// Indexer assignment, so a repeated slip reference replaces its quantity instead of
        /// throwing.
        /// </summary>
        ISalesProcessPositionBuilder IBaseSalesProcessPositionBuilder<ISalesProcessPositionBuilder>.AddDeliverySlipReference(Guid deliverSlipReference, decimal quanity)
        {
            _deliverySlipReference[deliverSlipReference] = quanity;
            return this;
        }
        ISalesProcessPositionBuilder IBaseSalesProcessPositionBuilder<ISalesProcessPositionBuilder>.RemoveAttribute(string key, string langIso)
        {
            _attributes.RemoveAttribute(key, langIso);
            return this;
        }

        ISalesProcessPositionBuilder IBaseSalesProcessPositionBuilder<ISalesProcessPositionBuilder>.SetAttribute(string key, string value)
        {
            _attributes.SetSingleAttribute(key, value);
            return this;
        }
        /// <summary>
        /// Hands the value and format provider to SetSingleAttribute, which turns them into a
        /// single-language attribute.
        /// </summary>
        ISalesProcessPositionBuilder IBaseSalesProcessPositionBuilder<ISalesProcessPositionBuilder>.SetAttribute<T>(string key, T? value, IFormatProvider provider)
        {
            _attributes.SetSingleAttribute(key, value, provider);
            return this;
        }

        /// <summary>
        /// The language ISO code makes this a per-language attribute entry, separate from the
        /// single-value overloads.
        /// </summary>
        ISalesProcessPositionBuilder IBaseSalesProcessPositionBuilder<ISalesProcessPositionBuilder>.SetAttribute(string key, string langIso, string value)
        {
            _attributes.SetMultilingualAttribute(key, langIso, value);
            return this;
        }

        /// <summary>
        /// The With and Set methods below each replace one optional value and return this for
        /// chaining. Plain values reach the May properties through implicit conversion.
        /// </summary>
        ISalesProcessPositionBuilder IBaseSalesProcessPositionBuilder<ISalesProcessPositionBuilder>.SetSorting(int sort)
        {
            Sorting = sort;
            return this;
        }
        ISalesProcessPositionBuilder IBaseSalesProcessPositionBuilder<ISalesProcessPositionBuilder>.WithComment(string comment)
        {
            Comment = comment;
            return this;
        }

        ISalesProcessPositionBuilder IBaseSalesProcessPositionBuilder<ISalesProcessPositionBuilder>.WithDescription(string description)
        {
            Description = description;
            return this;
        }
        ISalesProcessPositionBuilder IBaseSalesProcessPositionBuilder<ISalesProcessPositionBuilder>.WithDiscount(decimal discount)
        {
            Discount = discount;
            return this;
        }
        ISalesProcessPositionBuilder IBaseSalesProcessPositionBuilder<ISalesProcessPositionBuilder>.WithFixedTax(decimal tax)
        {
            FixedTax = tax;
            return this;
        }
        ISalesProcessPositionBuilder IBaseSalesProcessPositionBuilder<ISalesProcessPositionBuilder>.WithNetPrice(decimal netPrice)
        {
            NetPrice = netPrice;
            return this;
        }
        ISalesProcessPositionBuilder IBaseSalesProcessPositionBuilder<ISalesProcessPositionBuilder>.WithProductNumber(string productNumber)
        {
            ProductNumber = productNumber;
            return this;
        }
        ISalesProcessPositionBuilder IBaseSalesProcessPositionBuilder<ISalesProcessPositionBuilder>.WithProductReference(IProductIdentifier productIdentifier)
        {
            // C# permits no user-defined conversion from an interface type, so the identifier is
            // wrapped with the constructor instead of being assigned directly.
            ProductReference = new May<IProductIdentifier>(productIdentifier);
            return this;
        }
        ISalesProcessPositionBuilder IBaseSalesProcessPositionBuilder<ISalesProcessPositionBuilder>.WithQuantity(decimal quantity)
        {
            Quantity = quantity;
            return this;
        }
        ISalesProcessPositionBuilder IBaseSalesProcessPositionBuilder<ISalesProcessPositionBuilder>.WithTaxClass(TaxClass taxClass)
        {
            TaxClass = taxClass;
            return this;
        }
        ISalesProcessPositionBuilder IBaseSalesProcessPositionBuilder<ISalesProcessPositionBuilder>.WithType(PositionType type)
        {
            Type = type;
            return this;
        }


        /// <summary>
        /// Sub-position variants: each writes the same field as its position-level counterpart, so
        /// a change through one interface is visible through the other.
        /// </summary>
        ISalesProcessSubPositionBuilder IBaseSalesProcessPositionBuilder<ISalesProcessSubPositionBuilder>.AddDeliverySlipReference(Guid deliverSlipReference, decimal quanity)
        {
            _deliverySlipReference[deliverSlipReference] = quanity;
            return this;
        }
        ISalesProcessSubPositionBuilder IBaseSalesProcessPositionBuilder<ISalesProcessSubPositionBuilder>.RemoveAttribute(string key, string langIso)
        {
            _attributes.RemoveAttribute(key, langIso);
            return this;
        }

        ISalesProcessSubPositionBuilder IBaseSalesProcessPositionBuilder<ISalesProcessSubPositionBuilder>.SetAttribute(string key, string langIso, string value)
        {
            _attributes.SetMultilingualAttribute(key, langIso, value);
            return this;
        }
        ISalesProcessSubPositionBuilder IBaseSalesProcessPositionBuilder<ISalesProcessSubPositionBuilder>.SetAttribute<T>(string key, T? value, IFormatProvider provider)
        {
            _attributes.SetSingleAttribute(key, value, provider);
            return this;
        }

        ISalesProcessSubPositionBuilder IBaseSalesProcessPositionBuilder<ISalesProcessSubPositionBuilder>.SetAttribute(string key, string value)
        {
            _attributes.SetSingleAttribute(key, value);
            return this;
        }

        ISalesProcessSubPositionBuilder IBaseSalesProcessPositionBuilder<ISalesProcessSubPositionBuilder>.SetSorting(int sort)
        {
            Sorting = sort;
            return this;
        }
        ISalesProcessSubPositionBuilder IBaseSalesProcessPositionBuilder<ISalesProcessSubPositionBuilder>.WithComment(string comment)
        {
            Comment = comment;
            return this;
        }

        ISalesProcessSubPositionBuilder IBaseSalesProcessPositionBuilder<ISalesProcessSubPositionBuilder>.WithDescription(string description)
        {
            Description = description;
            return this;
        }
        ISalesProcessSubPositionBuilder IBaseSalesProcessPositionBuilder<ISalesProcessSubPositionBuilder>.WithDiscount(decimal discount)
        {
            Discount = discount;
            return this;
        }
        ISalesProcessSubPositionBuilder IBaseSalesProcessPositionBuilder<ISalesProcessSubPositionBuilder>.WithFixedTax(decimal tax)
        {
            FixedTax = tax;
            return this;
        }
        ISalesProcessSubPositionBuilder IBaseSalesProcessPositionBuilder<ISalesProcessSubPositionBuilder>.WithNetPrice(decimal netPrice)
        {
            NetPrice = netPrice;
            return this;
        }
        ISalesProcessSubPositionBuilder IBaseSalesProcessPositionBuilder<ISalesProcessSubPositionBuilder>.WithProductNumber(string productNumber)
        {
            ProductNumber = productNumber;
            return this;
        }
        ISalesProcessSubPositionBuilder IBaseSalesProcessPositionBuilder<ISalesProcessSubPositionBuilder>.WithProductReference(IProductIdentifier productIdentifier)
        {
            ProductReference = new May<IProductIdentifier>(productIdentifier);
            return this;
        }
        ISalesProcessSubPositionBuilder IBaseSalesProcessPositionBuilder<ISalesProcessSubPositionBuilder>.WithQuantity(decimal quantity)
        {
            Quantity = quantity;
            return this;
        }
        ISalesProcessSubPositionBuilder IBaseSalesProcessPositionBuilder<ISalesProcessSubPositionBuilder>.WithTaxClass(TaxClass taxClass)
        {
            TaxClass = taxClass;
            return this;
        }
        ISalesProcessSubPositionBuilder IBaseSalesProcessPositionBuilder<ISalesProcessSubPositionBuilder>.WithType(PositionType type)
        {
            Type = type;
            return this;
        }


        /// <summary>
        /// A null action is rejected before the map changes. The AddPosition extension then hands
        /// back the new entry's key through positionReference, which ChangePosition and
        /// RemoveSubPosition expect later.
        /// </summary>
        ISalesProcessPositionBuilder ISalesProcessPositionBuilder.AddSubPosition(Action<ISalesProcessSubPositionBuilder> action, out Guid positionReference)
        {
            if (action == null)
            {
                throw new ArgumentNullException(nameof(action));
            }

            _subPositionBuilders.AddPosition(action, out positionReference);
            return this;
        }

        /// <summary>
        /// A null action is rejected before delegating. The reference must be a key obtained from
        /// AddSubPosition or from the constructor's seeding.
        /// </summary>
        ISalesProcessPositionBuilder ISalesProcessPositionBuilder.ChangePosition(Guid positionReference, Action<ISalesProcessSubPositionBuilder> action)
        {
            if (action == null)
            {
                throw new ArgumentNullException(nameof(action));
            }

            _subPositionBuilders.ChangePosition(positionReference, action);
            return this;
        }

        /// <summary>
        /// Delegates to the RemovePosition extension with a reference returned earlier by
        /// AddSubPosition or created by the constructor.
        /// </summary>
        ISalesProcessPositionBuilder ISalesProcessPositionBuilder.RemoveSubPosition(Guid positionReference)
        {
            _subPositionBuilders.RemovePosition(positionReference);
            return this;
        }

    }
}
