/*
 * Abstract fluent builder that holds pending changes to a sales process in memory before a
 * subclass validates, serializes or stores them. Attributes, positions and payments sit in
 * dictionaries of EntityState wrappers that pair each entry with a State, while the customer,
 * invoice and delivery addresses and the shipment info live in builder objects that callers
 * configure through delegates. Attribute, position, payment, address and shipment changes apply
 * the change, raise a protected event for subclasses, then call the OnInformationChanged hook and
 * return this for chaining. Many setters here only call the hook, so storing their value is left
 * to overrides.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Core.Store.Exceptions;
using Torlenex.Core.Store.Extensions;
using Torlenex.Core.Store.Model;
using Torlenex.Core.Store.Model.SalesProcess;
using Torlenex.Utils.Value;

namespace Torlenex.Core.Store.Builder.Impl
{
    public abstract class BaseSalesProcessBuilder : ISalesProcessBuilder
    {
        /// <summary>
        /// Keyed by attribute identifier. The Attributes property is a read-only wrapper over this
        /// same dictionary, so entries added later show up through it without rebuilding.
        /// </summary>
        private readonly IDictionary<IAttributeIdentifier, EntityState<IAttributeValue>> _attributes = new Dictionary<IAttributeIdentifier, EntityState<IAttributeValue>>();
        private readonly AddressBuilder _customerAddress = new AddressBuilder(AddressType.Customer);
        private readonly AddressBuilder _deliveryAddress = new AddressBuilder(AddressType.Delivery);
        private readonly AddressBuilder _invoiceAddress = new AddressBuilder(AddressType.Invoice);
        /// <summary>
        /// Keyed by the Guid reference handed back to callers from AddPayment. Callers use that
        /// Guid later for ChangePayment and RemovePayment.
        /// </summary>
        private readonly IDictionary<Guid, EntityState<SalesProcessPaymentBuilder>> _paymentBuilders = new Dictionary<Guid, EntityState<SalesProcessPaymentBuilder>>();
        private readonly IDictionary<Guid, EntityState<SalesProcessPositionBuilder>> _positionBuilders = new Dictionary<Guid, EntityState<SalesProcessPositionBuilder>>();
        /// <summary>
        /// Read-only wrapper around ValidationResults, created once in the constructor. Anything a
        /// subclass adds to ValidationResults later is visible through it.
        /// </summary>
        private readonly IReadOnlyCollection<IBuilderValidationResult> _lastValidationResults;
        private readonly ShipmentMethodInfoBuilder _shipmentMethodBuilder = new ShipmentMethodInfoBuilder();

        public Guid BuilderId { get; } = Guid.NewGuid();

        /// <summary>
        /// Subclasses fill this list. While it is empty, LastValidationResults throws.
        /// </summary>
        protected IList<IBuilderValidationResult> ValidationResults { get; } = new List<IBuilderValidationResult>();

        /// <summary>
        /// Chains to the parameterless constructor so the read-only wrappers exist before
        /// CurrentObject is set. A non-null CurrentObject makes AddAttributes and
        /// InitializePositions mark seeded entries Unchanged instead of Added.
        /// </summary>
        protected BaseSalesProcessBuilder(SalesProcessObject salesProcessObject)
            : this()
        {
            CurrentObject = salesProcessObject;
        }

        /// <summary>
        /// Leaves CurrentObject null, so every entry seeded later through AddAttributes or
        /// InitializePositions gets State.Added.
        /// </summary>
        protected BaseSalesProcessBuilder()
        {
            Attributes = new ReadOnlyDictionary<IAttributeIdentifier, EntityState<IAttributeValue>>(_attributes);
            _lastValidationResults = new ReadOnlyCollection<IBuilderValidationResult>(ValidationResults);
        }

        public IReadOnlyDictionary<IAttributeIdentifier, EntityState<IAttributeValue>> Attributes { get; }

        /// <summary>
        /// Set only by the As* methods, and only when they receive a non-empty number. Otherwise
        /// the previous value stays.
        /// </summary>
        protected May<string> DocumentNumber { get; private set; }

        /// <summary>
        /// Exposes the address builder to subclasses through its read-only entry interface, so
        /// subclasses can read it but not configure it directly.
        /// </summary>
        protected IAddressEntry CustomerAddress => _customerAddress;

        protected IAddressEntry InvoiceAddress => _invoiceAddress;

        protected IAddressEntry DeliveryAddress => _deliveryAddress;

        protected IShipmentMethodInfoEntry ShipmentInfo => _shipmentMethodBuilder;

        public IReadOnlyDictionary<Guid, EntityState<ISalesProcessPositionEntry>> Positions
        {
            get
            {
                // Builds a new dictionary on each read, copying every key and wrapping each
                // builder in a new EntityState with the same State. Positions added or removed
                // afterwards do not appear in a dictionary that was already returned.
                return new ReadOnlyDictionary<Guid, EntityState<ISalesProcessPositionEntry>>(_positionBuilders.ToDictionary(x => x.Key, x => new EntityState<ISalesProcessPositionEntry>(x.Value.State, x.Value.Entity)));
            }
        }

        /// <summary>
        /// Builds a fresh snapshot on every read, in the same way as Positions.
        /// </summary>
        public IReadOnlyDictionary<Guid, EntityState<ISalesProcessPaymentEntry>> Payments
        {
            get
            {
                return new ReadOnlyDictionary<Guid, EntityState<ISalesProcessPaymentEntry>>(_paymentBuilders.ToDictionary(x => x.Key, x => new EntityState<ISalesProcessPaymentEntry>(x.Value.State, x.Value.Entity)));
            }
        }

        public SalesProcessType Type { get; private set; }

        public SalesProcessObject CurrentObject { get; }

        public IWarehouseIdentifier SourceWarehouseIdentifier { get; private set; }

        public IWarehouseIdentifier TargetWarehouseIdentifier { get; private set; }

        public IReadOnlyCollection<IBuilderValidationResult> LastValidationResults
        {
            get
            {
                // An empty list counts as "not validated". A subclass whose validation adds no
                // results still causes this getter to throw.
                if (!ValidationResults.Any())
                {
                    throw new BuilderNotValidatedException("Bisher wurde noch keine Validierung durchgeführt");
                }

                return _lastValidationResults;
            }
        }

        public abstract string DocumentId { get; }
        public abstract IReadOnlyDictionary<Guid, ISalesProcessIdentifier> ReferencedDocuments { get; }
        public abstract string Serialize(IBusinessProcessSerializer serializer = null);
        public abstract ISalesProcessBuilder SetDefaultDeliveryAddressAsDeliveryAddress();
        public abstract Task<IEnumerable<ISalesProcessIdentifier>> Store(CancellationToken? cancellationToken = null);
        public abstract Task<IBuilderValidationResult> Validate(CancellationToken? cancellationToken = null);

        /// <summary>
        /// An explicit interface implementation, reachable only through ISalesProcessBuilder. A
        /// null delegate throws before anything changes. The reference comes out of the AddPayment
        /// extension, and the Added event is raised only after that call returns, so handlers
        /// receive the same Guid the caller gets.
        /// </summary>
        ISalesProcessBuilder ISalesProcessBuilder.AddPayment(Action<ISalesProcessPaymentBuilder> builder, out Guid paymentReference)
        {
            if (builder == null)
            {
                throw new ArgumentNullException(nameof(builder));
            }

            _paymentBuilders.AddPayment(builder, out paymentReference);

            PaymentAction?.Invoke(this, new StateReferenceEventArgs(State.Added, paymentReference));

            OnInformationChanged();
            return this;
        }

        /// <summary>
        /// Public, unlike the payment counterpart, so it can be called on the class directly.
        /// Follows the same order: null check, dictionary extension, Added event, hook.
        /// </summary>
        public ISalesProcessBuilder AddPosition(Action<ISalesProcessPositionBuilder> action, out Guid positionReference)
        {
            if (action == null)
            {
                throw new ArgumentNullException(nameof(action));
            }

            _positionBuilders.AddPosition(action, out positionReference);

            PositionAction?.Invoke(this, new StateReferenceEventArgs(State.Added, positionReference));

            OnInformationChanged();
            return this;
        }

        /// <summary>
        /// Throws on a null action before touching the dictionary. The Changed event follows the
        /// extension call, so if that call throws, no event or hook runs.
        /// </summary>
        ISalesProcessBuilder ISalesProcessBuilder.ChangePayment(Guid paymentReference, Action<ISalesProcessPaymentBuilder> action)
        {
            if (action == null)
            {
                throw new ArgumentNullException(nameof(action));
            }

            _paymentBuilders.ChangePayment(paymentReference, action);

            PaymentAction?.Invoke(this, new StateReferenceEventArgs(State.Changed, paymentReference));

            OnInformationChanged();
            return this;
        }

        ISalesProcessBuilder ISalesProcessBuilder.ChangePosition(Guid positionReference, Action<ISalesProcessPositionBuilder> action)
        {
            if (action == null)
            {
                throw new ArgumentNullException(nameof(action));
            }

            _positionBuilders.ChangePosition(positionReference, action);

            PositionAction?.Invoke(this, new StateReferenceEventArgs(State.Changed, positionReference));

            OnInformationChanged();
            return this;
        }

        /// <summary>
        /// Delegates to the subclass. By contrast, AsInvoice only records the type and number on
        /// this builder.
        /// </summary>
        public ISalesProcessBuilder CreateInvoice(string invoiceNumber = null)
        {
            return CreateInvoiceInternal(invoiceNumber);
        }

        public ISalesProcessBuilder CreateOffer(string offerNumber = null)
        {
            return CreateOfferInternal(offerNumber);
        }

        public ISalesProcessBuilder CreateOrder(string orderNumber = null)
        {
            return CreateOrderInternal(orderNumber);
        }

        /// <summary>
        /// Passes every argument straight to the subclass. Unlike AsRearrangement, it does no null
        /// checks on the warehouses here.
        /// </summary>
        public ISalesProcessBuilder CreateRearrangement(IWarehouseIdentifier sourceWarehouseIdentifier, IWarehouseIdentifier targetWarehouseIdentifier, string rearrangementNumber = null, bool autoDetectPositions = true, bool onlyWithMissingTargetStock = true)
        {
            return CreateRearrangementInternal(sourceWarehouseIdentifier, targetWarehouseIdentifier, rearrangementNumber, autoDetectPositions, onlyWithMissingTargetStock);
        }

        /// <summary>
        /// The removal event carries the same key and langIso the caller passed.
        /// </summary>
        ISalesProcessBuilder ISalesProcessBuilder.RemoveAttribute(string key, string langIso)
        {
            _attributes.RemoveAttribute(key, langIso);

            AttributeRemoved?.Invoke(this, new AttributeRemovedEventArgs(key, langIso));

            OnInformationChanged();
            return this;
        }

        /// <summary>
        /// Base version only signals a change. An override must store the value itself; this
        /// applies to every virtual setter below that has an empty body apart from the hook.
        /// </summary>
        public virtual ISalesProcessBuilder RemoveEstimatedDeliveryDate()
        {
            OnInformationChanged();
            return this;
        }

        ISalesProcessBuilder ISalesProcessBuilder.RemovePayment(Guid paymentReference)
        {
            _paymentBuilders.RemovePayment(paymentReference);

            PaymentAction?.Invoke(this, new StateReferenceEventArgs(State.Removed, paymentReference));

            OnInformationChanged();
            return this;
        }

        ISalesProcessBuilder ISalesProcessBuilder.RemovePosition(Guid positionReference)
        {
            _positionBuilders.RemovePosition(positionReference);

            PositionAction?.Invoke(this, new StateReferenceEventArgs(State.Removed, positionReference));

            OnInformationChanged();
            return this;
        }

        public virtual ISalesProcessBuilder RemoveTargetDeliveryDate()
        {
            OnInformationChanged();
            return this;
        }

        /// <summary>
        /// Stores a single-language attribute by passing null as the third argument. Whatever value
        /// the extension returns is what handlers receive in AttributeEventArgs.
        /// </summary>
        ISalesProcessBuilder ISalesProcessBuilder.SetAttribute(string key, string value)
        {
            var result = _attributes.SetSingleAttribute(key, value, null);

            AttributeSet?.Invoke(this, new AttributeEventArgs(key, result));

            OnInformationChanged();
            return this;
        }

        ISalesProcessBuilder ISalesProcessBuilder.SetAttribute(string key, string langIso, string value)
        {
            // Multilingual variant. The language code goes to the extension together with key and
            // value, but the event reports only key and result.
            var result = _attributes.SetMultilingualAttribute(key, langIso, value);

            AttributeSet?.Invoke(this, new AttributeEventArgs(key, result));

            OnInformationChanged();
            return this;
        }

        ISalesProcessBuilder ISalesProcessBuilder.SetAttribute<T>(string key, T? value, IFormatProvider provider)
        {
            // Goes through the same SetSingleAttribute path as the string overload, with the
            // nullable value and a null third argument.
            var result = _attributes.SetSingleAttribute(key, value, null);

            AttributeSet?.Invoke(this, new AttributeEventArgs(key, result));

            OnInformationChanged();
            return this;
        }

        public virtual ISalesProcessBuilder SetCompany(int companyId)
        {
            OnInformationChanged();
            return this;
        }

        public virtual ISalesProcessBuilder SetCurrency(Currency currency)
        {
            OnInformationChanged();
            return this;
        }

        ISalesProcessBuilder ISalesProcessBuilder.SetCustomer(Action<ICustomerBuilder> builder)
        {
            if (builder == null)
            {
                throw new ArgumentNullException(nameof(builder));
            }

            // The caller's delegate configures the same address builder instance each time.
            // Nothing is reset between calls, so values set by an earlier call remain unless
            // overwritten.
            builder.Invoke(_customerAddress);

            CustomerSet?.Invoke(this, EventArgs.Empty);
            OnInformationChanged();
            return this;
        }

        ISalesProcessBuilder ISalesProcessBuilder.SetDeliveryAddress(Action<IDeliveryAddressBuilder> builder)
        {
            if (builder == null)
            {
                throw new ArgumentNullException(nameof(builder));
            }

            // Mutates the delivery address builder in place, then raises DeliverAddressSet.
            builder.Invoke(_deliveryAddress);

            DeliverAddressSet?.Invoke(this, EventArgs.Empty);
            OnInformationChanged();
            return this;
        }

        public ISalesProcessBuilder SetDeliveryAddressFromInvoiceAddress()
        {
            // Copying is done by the subclass. This path raises no DeliverAddressSet event, only
            // the hook.
            SetDeliveryAddressFromInvoiceAddressInternal();
            OnInformationChanged();
            return this;
        }

        public virtual ISalesProcessBuilder SetDeliveryPriority(short priority)
        {
            OnInformationChanged();
            return this;
        }

        public virtual ISalesProcessBuilder SetDiscount(decimal discount)
        {
            OnInformationChanged();
            return this;
        }

        ISalesProcessBuilder ISalesProcessBuilder.SetEarliestTargetDeliveryDate(DateTime targetDeliveryDate)
        {
            // Passes null for the latest date, so an override sees only the earliest bound. For
            // example, SetEarliestTargetDeliveryDate(d) reaches SetTargetDeliveryDate(d, null).
            return SetTargetDeliveryDate(targetDeliveryDate, null);
        }

        public virtual ISalesProcessBuilder SetEstimatedDeliveryDate(DateTime estimetaedDeliveryDate)
        {
            OnInformationChanged();
            return this;
        }

        public virtual ISalesProcessBuilder SetExternalOrdernumber(string externalOrderNumber)
        {
            OnInformationChanged();
            return this;
        }

        ISalesProcessBuilder ISalesProcessBuilder.SetInvoiceAddress(Action<IInvoiceAddressBuilder> builder)
        {
            if (builder == null)
            {
                throw new ArgumentNullException(nameof(builder));
            }

            builder.Invoke(_invoiceAddress);

            InvoiceAddressSet?.Invoke(this, EventArgs.Empty);
            OnInformationChanged();
            return this;
        }

        public ISalesProcessBuilder SetInvoiceAddressFromCustomer()
        {
            // Copying is done by the subclass. No InvoiceAddressSet event is raised, only the
            // hook.
            SetInvoiceAddressFromCustomerInternal();
            OnInformationChanged();
            return this;
        }

        public virtual ISalesProcessBuilder SetLanguage(int langId)
        {
            OnInformationChanged();
            return this;
        }

        public virtual ISalesProcessBuilder SetLanguage(string langIso)
        {
            OnInformationChanged();
            return this;
        }

        ISalesProcessBuilder ISalesProcessBuilder.SetLatestTargetDeliveryDate(DateTime targetDeliveryDate)
        {
            // Mirror of the earliest variant: the earliest bound arrives as null.
            return SetTargetDeliveryDate(null, targetDeliveryDate);
        }

        public virtual ISalesProcessBuilder SetLock(SalesProcessLock @lock)
        {
            OnInformationChanged();
            return this;
        }

        public virtual ISalesProcessBuilder SetPaymentMethod(int paymentId)
        {
            OnInformationChanged();
            return this;
        }

        ISalesProcessBuilder ISalesProcessBuilder.SetShipment(Action<IShipmentMethodInfoBuilder> positionBuilder)
        {
            if (positionBuilder == null)
            {
                throw new ArgumentNullException(nameof(positionBuilder));
            }

            // Despite its parameter name, the delegate configures the shipment method builder.
            positionBuilder.Invoke(_shipmentMethodBuilder);
            ShippingMehtodSet?.Invoke(this, EventArgs.Empty);
            OnInformationChanged();
            return this;
        }

        public virtual ISalesProcessBuilder SetShippingCountryCode(string countryCode)
        {
            OnInformationChanged();
            return this;
        }

        ISalesProcessBuilder ISalesProcessBuilder.SetTargetDeliveryDate(DateTime earliestTargetDeliveryDate, DateTime latestTargetDeliveryDate)
        {
            // Both bounds are given, so neither argument reaching the override is null.
            return SetTargetDeliveryDate(earliestTargetDeliveryDate, latestTargetDeliveryDate);
        }

        public virtual ISalesProcessBuilder SetTimeForPayment(int daysForPayment)
        {
            OnInformationChanged();
            return this;
        }

        public virtual ISalesProcessBuilder SetUser(int userId)
        {
            OnInformationChanged();
            return this;
        }

        public virtual ISalesProcessBuilder SetUser(string userName)
        {
            OnInformationChanged();
            return this;
        }

        /// <summary>
        /// Protected, so only subclasses can subscribe. Each event fires after its change is
        /// applied and before OnInformationChanged.
        /// </summary>
        protected event EventHandler<AttributeEventArgs> AttributeSet;

        protected event EventHandler<AttributeRemovedEventArgs> AttributeRemoved;

        protected event EventHandler CustomerSet;

        protected event EventHandler DeliverAddressSet;

        protected event EventHandler InvoiceAddressSet;

        protected event EventHandler ShippingMehtodSet;

        /// <summary>
        /// Carries Added, Changed or Removed with the position Guid; PaymentAction does the same
        /// for payments.
        /// </summary>
        protected event EventHandler<StateReferenceEventArgs> PositionAction;

        protected event EventHandler<StateReferenceEventArgs> PaymentAction;

        public ISalesProcessBuilder AsInvoice(string invoiceNumber = null)
        {
            // The type is always replaced, but a null or empty number keeps the earlier
            // DocumentNumber. For example, AsOrder("A1") followed by AsInvoice() leaves Type =
            // Invoice and DocumentNumber = "A1".
            Type = SalesProcessType.Invoice;

            if (!string.IsNullOrEmpty(invoiceNumber))
            {
                DocumentNumber = invoiceNumber;
            }

            OnInformationChanged();

            return this;
        }

        public ISalesProcessBuilder AsOffer(string offerNumber = null)
        {
            Type = SalesProcessType.Offer;

            if (!string.IsNullOrEmpty(offerNumber))
            {
                DocumentNumber = offerNumber;
            }

            OnInformationChanged();

            return this;
        }

        public ISalesProcessBuilder AsOrder(string orderNumber = null)
        {
            Type = SalesProcessType.Order;

            if (!string.IsNullOrEmpty(orderNumber))
            {
                DocumentNumber = orderNumber;
            }

            OnInformationChanged();

            return this;
        }

        public ISalesProcessBuilder AsRearrangement(IWarehouseIdentifier sourceWarehouseIdentifier, IWarehouseIdentifier targetWarehouseIdentifier, string rearrangementNumber = null)
        {
            // Both warehouses are checked before any field changes, so a throw here leaves Type,
            // DocumentNumber and the warehouses untouched.
            if (sourceWarehouseIdentifier == null)
            {
                throw new ArgumentNullException(nameof(sourceWarehouseIdentifier));
            }

            if (targetWarehouseIdentifier == null)
            {
                throw new ArgumentNullException(nameof(targetWarehouseIdentifier));
            }

            Type = SalesProcessType.Rearrangement;

            if (!string.IsNullOrEmpty(rearrangementNumber))
            {
                DocumentNumber = rearrangementNumber;
            }

            SourceWarehouseIdentifier = sourceWarehouseIdentifier;
            TargetWarehouseIdentifier = targetWarehouseIdentifier;

            OnInformationChanged();

            return this;
        }

        protected abstract ISalesProcessBuilder CreateInvoiceInternal(string invoiceNumber);

        protected abstract ISalesProcessBuilder CreateOfferInternal(string offerNumber);

        protected abstract ISalesProcessBuilder CreateOrderInternal(string orderNumber);

        protected abstract ISalesProcessBuilder CreateRearrangementInternal(IWarehouseIdentifier sourceWarehouseIdentifier, IWarehouseIdentifier targetWarehouseIdentifier, string rearrangementNumber, bool autoDetectPositions, bool onlyWithMissingTargetStock);

        protected abstract void SetDeliveryAddressFromInvoiceAddressInternal();

        protected abstract void SetInvoiceAddressFromCustomerInternal();

        /// <summary>
        /// A null argument means the caller did not supply that bound. The base version only
        /// signals a change.
        /// </summary>
        protected virtual ISalesProcessBuilder SetTargetDeliveryDate(DateTime? earliestTargetDeliveryDate, DateTime? latestTargetDeliveryDate)
        {
            OnInformationChanged();

            return this;
        }

        protected void AddAttributes(params KeyValuePair<IAttributeIdentifier, IAttributeValue>[] attributes)
        {
            foreach (var kv in attributes)
            {
                // Dictionary.Add throws ArgumentException on a duplicate key. Entries added
                // earlier in the same call stay in place, and no event or hook is raised.
                _attributes.Add(kv.Key, new EntityState<IAttributeValue>(CurrentObject == null ? State.Added : State.Unchanged, kv.Value));
            }
        }

        protected void InitializePositions(params ISalesProcessPosition[] positions)
        {
            foreach (var pos in positions)
            {
                // Each seeded position gets a fresh Guid, so the references are unrelated to
                // anything in the position itself. The state follows the same CurrentObject rule
                // as attributes.
                _positionBuilders.Add(Guid.NewGuid(), new EntityState<SalesProcessPositionBuilder>(CurrentObject == null ? State.Added : State.Unchanged, new SalesProcessPositionBuilder(pos)));
            }
        }

        protected void ClearAddedPositions()
        {
            // Iterates over an array copy because removing from a Dictionary while enumerating it
            // throws. When CurrentObject was null, the seeded positions are also Added, so they
            // are removed too.
            foreach (var pos in _positionBuilders.ToArray())
            {
                if (pos.Value.State == State.Added)
                {
                    _positionBuilders.Remove(pos.Key);
                }
            }
        }

        /// <summary>
        /// Empty hook called as the last step of the public mutators. AddAttributes,
        /// InitializePositions and ClearAddedPositions do not call it.
        /// </summary>
        protected virtual void OnInformationChanged()
        {

        }

        protected class StateReferenceEventArgs : EventArgs
        {
            public StateReferenceEventArgs(State state, Guid reference)
            {
                State = state;
                Reference = reference;
            }

            public State State { get; }

            public Guid Reference { get; }
        }

        /// <summary>
        /// Value is the object returned by the attribute extension, not the raw string or typed
        /// input.
        /// </summary>
        protected class AttributeEventArgs : EventArgs
        {
            public AttributeEventArgs(string key, IAttributeValue value)
            {
                Key = key;
                Value = value;
            }

            public string Key { get; }

            public IAttributeValue Value { get; }
        }

        protected class AttributeRemovedEventArgs : EventArgs
        {
            public AttributeRemovedEventArgs(string key, string langKey)
            {
                Key = key;
                LangKey = langKey;
            }

            public string Key { get; }

            public string LangKey { get; }
        }

        /// <summary>
        /// The explicit IFluentInterface member returns the runtime type of the concrete subclass.
        /// </summary>
        Type IFluentInterface.GetType()
        {
            return GetType();
        }
    }
}
