/*
 * Pairs a price source type with a delegate that yields its price, so the price is read only when
 * GetPrice is called and read again on every call. Two variables are equal when their PriceType is
 * equal, whatever their prices.
 */
using System;
using Torlenex.Core.Model;
using Torlenex.Utils.Value;

namespace Torlenex.Projects.SupplyConnect.Models
{
    public struct PriceSourceVariable : IEquatable<PriceSourceVariable>
    {
        private readonly Func<May<PriceEntry>> _entryFunc;

        /// <summary>
        /// The fixed entry is captured in a lambda so that both constructors store the same kind of
        /// delegate.
        /// </summary>
        public PriceSourceVariable(PriceSourceType priceType, May<PriceEntry> entry) : this(priceType, () => entry)
        {
        }

        public PriceSourceVariable(PriceSourceType priceType, Func<May<PriceEntry>> entryFunc)
        {
            if (entryFunc == null)
                throw new ArgumentNullException(nameof(entryFunc));

            this._entryFunc = entryFunc;
            this.PriceType = priceType;
        }

        public PriceSourceType PriceType { get; }

        public bool Equals(PriceSourceVariable other)
        {
            return this.PriceType.Equals(other.PriceType);
        }

        /// <summary>
        /// A default value of this struct has no delegate, so a search that finds no matching
        /// variable still gets a price here: zero, net.
        /// </summary>
        public May<PriceEntry> GetPrice() => this._entryFunc?.Invoke() ??
                                             (May<PriceEntry>)new BasicPrice(decimal.Zero, PricePurity.Net);

        public override int GetHashCode() => this.PriceType.GetHashCode();

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            return this.Equals((PriceSourceVariable)obj);
        }
    }
}
