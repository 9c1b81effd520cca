/*
 * PriceEntry holds a decimal amount together with a PricePurity, net or gross. It converts between
 * the two using a tax percentage in the range 0 to 100, which defaults to the shared static
 * DefaultTax. Equality compares the raw amount and purity. Ordering first converts both sides to
 * net with DefaultTax. Parsing and implicit conversion from decimal create BasicPrice instances.
 */
using System;
using Catel;
using JetBrains.Annotations;

namespace Torlenex.Core.Model
{
    /// <summary>
    ///     Zwischenschritt für den Preis, eigentlich überflüssig.
    /// </summary>
    public abstract class PriceEntry : IEquatable<PriceEntry>, IComparable<PriceEntry>, IComparable<decimal>
    {
        protected PriceEntry(decimal value, PricePurity purity = PricePurity.Net)
        {
            SetValue(value, purity);
        }

        /// <summary>
        /// This value is static, so every price shares it. Changing it changes the result of
        /// CompareTo and of GetValueIn calls that pass no tax.
        /// </summary>
        private static decimal _defaultTax = 19m;

        [UsedImplicitly]
        public static decimal DefaultTax
        {
            get => _defaultTax;
            set
            {
                Argument.IsMinimal(() => value, 0m);
                Argument.IsMaximum(() => value, 100);
                _defaultTax = value;
            }
        }

        public virtual decimal Value { get; private set; }

        public virtual PricePurity PricePurity { get; set; }

        /// <summary>
        /// Converts this price to net before comparing. With a tax of 19, a gross price of 119
        /// becomes 119 / 1.19 = 100 net. The other value is taken as net as it stands.
        /// </summary>
        public int CompareTo(decimal other) => GetValueIn(PricePurity.Net, DefaultTax)
            .CompareTo(other);


        public int CompareTo(PriceEntry other) => GetValueIn(PricePurity.Net, DefaultTax)
            .CompareTo(other.GetValueIn(PricePurity.Net, DefaultTax));

        public bool Equals(PriceEntry other)
        {
            if (other is null)
                return false;
            if (ReferenceEquals(this, other))
                return true;
            // Compares stored values, not converted ones. A net 100 and a gross 119 are not equal
            // even though CompareTo returns 0 for them.
            return Value == other.Value && PricePurity == other.PricePurity;
        }

        /// <summary>
        /// Uses the same two fields as Equals, so equal prices hash alike.
        /// </summary>
        public override int GetHashCode() => (Value.GetHashCode() * 397) ^ (int)PricePurity;

        protected void SetValue(decimal value, PricePurity purity)
        {
            Value = value;
            PricePurity = purity;
        }

        /// <summary>
        /// A plain decimal always becomes a net BasicPrice.
        /// </summary>
        public static implicit operator PriceEntry(decimal value) => new BasicPrice(value);

        [NotNull, UsedImplicitly]
        public static PriceEntry Parse(decimal value, PricePurity purity = PricePurity.Net)
            => new BasicPrice(value, purity);

        [NotNull, UsedImplicitly]
        public static PriceEntry Parse([NotNull] string value, PricePurity purity = PricePurity.Net)
            => Parse(decimal.Parse(value.PrepareAsSearchFilter()), purity);

        [UsedImplicitly]
        public static bool TryParse(string value, out PriceEntry entry, PricePurity purity = PricePurity.Net)
        {
            if (decimal.TryParse(value.PrepareAsSearchFilter(), out decimal result))
            {
                entry = Parse(result, purity);
                return true;
            }

            // On failure the out value is a zero net price rather than null.
            entry = new BasicPrice(decimal.Zero);
            return false;
        }

        /// <summary>
        /// Returns the raw Value whatever its purity. A null entry throws a NullReferenceException.
        /// </summary>
        public static implicit operator decimal(PriceEntry entry) => entry.Value;

        public static bool operator ==(PriceEntry potentialValue1, PriceEntry potentialValue2)
            => potentialValue1 is null ? potentialValue2 is null : potentialValue1.Equals(potentialValue2);

        public static bool operator !=(PriceEntry potentialValue1, PriceEntry potentialValue2)
            => !(potentialValue1 == potentialValue2);


        public override bool Equals(object obj)
        {
            if (obj is null)
                return false;
            if (ReferenceEquals(this, obj))
                return true;
            if (obj.GetType() != GetType())
                return false;
            return Equals((PriceEntry)obj);
        }

        [NotNull]
        public override string ToString() => $"{Value}";

        /// <summary>
        ///     The value in.
        /// </summary>
        /// <returns>
        ///     The <see cref="decimal" />.
        /// </returns>
        [UsedImplicitly]
        public decimal GetValueIn(PricePurity purity, decimal? tax = null)
        {
            if (tax == null)
                tax = DefaultTax;
            // The tax is checked even when no conversion is needed.
            Argument.IsMinimal(() => tax.Value, 0m);
            Argument.IsMaximum(() => tax.Value, 100);
            if (purity == PricePurity)
                return Value;
            // Converting net to gross multiplies by 1 plus the tax rate: 100 at 19 gives 119.
            // Converting gross to net divides by the same factor.
            if (purity == PricePurity.Gross)
                return Value * (1m + (tax.Value / 100m));
            return Value / (1m + (tax.Value / 100m));
        }

        [UsedImplicitly]
        public void RoundNetGrossPrice(PricePurity purity, decimal tax)
        {
            Argument.IsMinimal(() => tax, 0m);
            Argument.IsMaximum(() => tax, 100);
            // Converts to the target purity, then rounds to two places, with halves going to the
            // even digit. For example, a gross 10 at a tax of 19 becomes net 8.4033… and is stored
            // as 8.40.
            Value = Math.Round(GetValueIn(purity, tax), 2, MidpointRounding.ToEven);
            PricePurity = purity;
        }
    }
}
