/*
 * Abstract shipping option that requires an identifier and a name; the description, gross shipping
 * price, linked product and system identifier stay at their default values until a subclass
 * overrides them.
 */
using System;
using JetBrains.Annotations;
using Torlenex.Core.Model;
using Torlenex.Core.Store.Model;

namespace Torlenex.Core.Services.Model
{
    /// <summary>Represents an available shipping option.</summary>
    [Serializable]
    public abstract class DeliveryMethodBase : IDeliveryMethod
    {
        /// <inheritdoc />
        public abstract string Identifier { get; }

        [CanBeNull]
        public virtual string Description { get; }

        /// <inheritdoc />
        public virtual T GetSystemIdentifier<T>()
        {
            // Returns default(T): null for reference types, and zero or empty for value types.
            return default;
        }

        /// <inheritdoc />
        public abstract string Name { get; }

        [CanBeNull]
        public virtual MoneyItem? ShippingPriceGross { get; }

        [CanBeNull]
        public virtual IProductIdentifier LinkedProduct { get; }
    }
}
