/*
 * Holds an amount of money together with its net/gross purity, currency and tax class, and
 * converts it between those forms. Conversions that yield a new item (Exchange, ChangePurity and
 * the cast from PriceEntry) go through an IPriceGeneratorService taken from Catel's default
 * resolver. GetValueIn works with plain decimals. Comparisons reduce both sides to net, and
 * comparing two MoneyItems first exchanges both into the generator's default currency.
 * RoundNetGrossPrice is the only member that changes the struct after construction.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Catel.IoC;
using Catel.Services;
using Torlenex.Core.Model;

namespace Torlenex.Core.Store.Model
{
    public struct MoneyItem : IEquatable<PriceEntry>, IComparable<PriceEntry>, IComparable<decimal>, IComparable<MoneyItem>, IEquatable<MoneyItem>
    {
        public MoneyItem(decimal value, PricePurity purity, Currency currency, TaxClass tax)
        {
            Currency = currency;
            Value = value;
            PricePurity = purity;
            Tax = tax;
        }

        public TaxClass Tax { get; }

        public PricePurity PricePurity { get; private set; }

        public decimal Value { get; private set; }

        public Currency Currency { get; }

        /// <summary>
        /// The service is resolved again on every access and never cached.
        /// </summary>
        private static IPriceGeneratorService DefaultPriceGenerator => DependencyResolverManager.Default.GetDependencyResolverForType(typeof(MoneyItem)).Resolve<IPriceGeneratorService>();

        /// <summary>
        /// The decimal is taken as a net amount. No currency conversion is applied.
        /// </summary>
        public int CompareTo(decimal other)
        {
            return GetValueIn(PricePurity.Net, Tax.TaxRate).CompareTo(other);
        }

        public int CompareTo(MoneyItem other)
        {
            // Both sides are converted to net with this item's tax rate, not with the other item's
            // rate.
            return Exchange(DefaultPriceGenerator.DefaultCurrency).GetValueIn(PricePurity.Net, Tax.TaxRate).CompareTo(other.Exchange(DefaultPriceGenerator.DefaultCurrency).GetValueIn(PricePurity.Net, Tax.TaxRate));
        }

        public int CompareTo(PriceEntry other)
        {
            return GetValueIn(PricePurity.Net, Tax.TaxRate).CompareTo(other.GetValueIn(PricePurity.Net, Tax.TaxRate));
        }

        public bool Equals(MoneyItem other)
        {
            // Tax is ignored here, as it is in GetHashCode. The same price held once as net and
            // once as gross is therefore unequal.
            return Value == other.Value && PricePurity == other.PricePurity && Currency.Equals(other.Currency);
        }

        public bool Equals(PriceEntry other)
        {
            // Currency is not compared.
            return !ReferenceEquals(null, other) && Value == other.Value && PricePurity == other.PricePurity;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            // Only a boxed MoneyItem passes this exact-type test. A PriceEntry passed as object is
            // never equal, even when Equals(PriceEntry) would return true.
            if (obj.GetType() != GetType()) return false;
            return Equals((MoneyItem)obj);
        }

        public override int GetHashCode()
        {
            return Tuple.Create(Value, PricePurity, Currency).GetHashCode();
        }

        public override string ToString()
        {
            // The output is purity, then the currency code only for a non-default currency, then
            // the amount in the current culture's format, for example "Net 12.50".
            var sb = new System.Text.StringBuilder();
            sb.Append(PricePurity);
            if (!Currency.IsDefault)
            {
                sb.Append(" ");
                sb.Append(Currency.Code);
            }
            sb.Append(" ");
            sb.Append(Value);
            return sb.ToString().Trim();
        }

        public MoneyItem Exchange(Currency target)
        {
            // A matching currency code returns this unchanged. Otherwise the amount is divided by
            // the source factor and multiplied by the target factor: 50 at factor 2 into factor 3
            // gives 50 / 2 * 3 = 75.
            if(target.Code == Currency.Code) return this;
            var value = Value/Currency.Factor;
            value = value * target.Factor;
            return DefaultPriceGenerator.CreatePrice(value, PricePurity, Tax, target);
        }

        public MoneyItem ChangePurity(PricePurity purity, decimal? tax = null)
        {
            // The rate is a percentage from 0 to 100. It defaults to the item's own tax class
            // rate.
            if (!tax.HasValue) tax = Tax.TaxRate;
            if (tax.Value < 0 || tax.Value > 100)
                throw new ArgumentOutOfRangeException(nameof(tax), tax, this.GetDependencyResolver().Resolve<ILanguageService>().GetString("PriceItem_RoundNetGrossPrice_Der_Steuersatz_muss_zwischen_0__und_100__liegen"));
            // The rate is validated before this early return, so a bad rate throws even when no
            // conversion is needed.
            if (purity == PricePurity) return this;
            // Gross is net * (1 + rate/100), so 100 net at 19 becomes 119 gross. The last line
            // divides instead, turning 119 back into 100.
            if (purity == PricePurity.Gross)
                return DefaultPriceGenerator.CreatePrice(Value * (1 + tax.Value / 100), PricePurity.Gross, Tax, Currency);

            return DefaultPriceGenerator.CreatePrice(Value / (1 + tax.Value / 100), PricePurity.Net, Tax, Currency);
        }

        public decimal GetValueIn(PricePurity purity, decimal? tax = null)
        {
            if (!tax.HasValue) tax = Tax.TaxRate;
            if (tax.Value < 0 || tax.Value > 100)
                throw new ArgumentOutOfRangeException(nameof(tax), tax, this.GetDependencyResolver().Resolve<ILanguageService>().GetString("PriceItem_RoundNetGrossPrice_Der_Steuersatz_muss_zwischen_0__und_100__liegen"));
            if (purity == PricePurity) return Value;
            if (purity == PricePurity.Gross)
                return Value * (1 + tax.Value / 100);
            return Value / (1 + tax.Value / 100);
        }

        public void RoundNetGrossPrice(PricePurity purity, decimal? tax = null)
        {
            if (!tax.HasValue) tax = Tax.TaxRate;
            if (tax.Value < 0 || tax.Value > 100)
                throw new ArgumentOutOfRangeException(nameof(tax), tax, this.GetDependencyResolver().Resolve<ILanguageService>().GetString("PriceItem_RoundNetGrossPrice_Der_Steuersatz_muss_zwischen_0__und_100__liegen"));
            // The value is rounded to two places with banker's rounding, so 2.345 becomes 2.34,
            // and 10 net at 19 is stored as 11.90 gross. Because this is a struct, only the
            // variable it is called on changes.
            Value = Math.Round(GetValueIn(purity, tax), 2, MidpointRounding.ToEven);
            PricePurity = purity;
        }

        [SuppressMessage("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>"), SuppressMessage("Style",
             "CA2225:Operatorüberladungen haben benannte Alternativen", Justification = "<Ausstehend>"), SuppressMessage(
             "Usage", "CA2225:Operatorüberladungen haben benannte Alternativen",
             Justification = "<Ausstehend>")]
        public static implicit operator PriceEntry(MoneyItem value)
        {
            // Currency and tax class are dropped. Only the amount and purity are kept.
            return new BasicPrice(value.Value, value.PricePurity);
        }
        [SuppressMessage("Style", "IDE1006:Benennungsstile", Justification = "<Ausstehend>"), SuppressMessage("Style",
             "CA2225:Operatorüberladungen haben benannte Alternativen", Justification = "<Ausstehend>"), SuppressMessage(
             "Usage", "CA2225:Operatorüberladungen haben benannte Alternativen",
             Justification = "<Ausstehend>")]
        public static implicit operator MoneyItem(PriceEntry value)
        {
            // Tax and currency are passed as null, so the generator decides what they become.
            return DefaultPriceGenerator.CreatePrice(value.Value, value.PricePurity, null, null);
        }
    }
}
