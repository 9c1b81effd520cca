/*
 * Holds the registry of price beautifiers and the range type that maps prices to them. Each
 * beautifier is built through Catel's type factory, which resolves constructor dependencies such
 * as the language service, and is added to a private observable collection. Callers see that
 * collection only through AvailablePriceBeautifiers. Subclasses call RegisterBaseBeautifiers to
 * load the built-in set and implement Beautify to choose a beautifier from the given ranges.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Catel;
using Catel.IoC;
using Catel.Services;
using Torlenex.Utils.Collection;

namespace Torlenex.Utils.Beautifier
{
    public abstract class BasePriceBeautifierService : ServiceBase, IPriceBeautifierService
    {
        #region Fields
        private readonly ObservableCollection<IPriceBeautifier> _priceBeautifiers = new ObservableCollection<IPriceBeautifier>();
        #endregion

        protected BasePriceBeautifierService()
        {
            AvailablePriceBeautifiers = _priceBeautifiers.AsReadOnly();
        }

        public virtual IObservableReadOnlyCollection<IPriceBeautifier> AvailablePriceBeautifiers { get; }

        public abstract decimal Beautify(decimal value, params PriceBeautifierRange[] ranges);

        public virtual void RegisterBeautifier<T>() where T : IPriceBeautifier
        {
            // Registering the same type twice adds two instances with equal identifiers, and
            // SingleOrDefault in PriceBeautifierService then throws for that identifier.
            _priceBeautifiers.Add(this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<T>());
        }

        protected void RegisterBaseBeautifiers()
        {
            RegisterBeautifier<Beautifiers.PriceBeautifierX_00>();
            RegisterBeautifier<Beautifiers.PriceBeautifierX_49>();
            RegisterBeautifier<Beautifiers.PriceBeautifierX_49_X_99>();
            RegisterBeautifier<Beautifiers.PriceBeautifierX_50_X_00>();
            RegisterBeautifier<Beautifiers.PriceBeautifierX_95>();
            RegisterBeautifier<Beautifiers.PriceBeautifierX_99>();
            RegisterBeautifier<Beautifiers.PriceBeautifierX_X0>();
            RegisterBeautifier<Beautifiers.PriceBeautifierX_X0_X_X5>();
            RegisterBeautifier<Beautifiers.PriceBeautifierX_X9>();

            RegisterBeautifier<Beautifiers.PriceBeautifierX2_50>();
            RegisterBeautifier<Beautifiers.PriceBeautifierX2_50_X7_50>();
            RegisterBeautifier<Beautifiers.PriceBeautifierX4_99_X9_99>();
            RegisterBeautifier<Beautifiers.PriceBeautifierX7_50>();
            RegisterBeautifier<Beautifiers.PriceBeautifierX9_99>();
        }
    }

    /// <summary>
    /// Links a price interval to a beautifier identifier, compared against registered Identifier
    /// values with Equals. PriceBeautifierService treats both bounds as inclusive.
    /// </summary>
    public struct PriceBeautifierRange
    {
        /// <summary>
        /// Open upward: a null upper bound becomes decimal.MaxValue when compared.
        /// </summary>
        public PriceBeautifierRange(decimal from, object format) : this(from, null, format)
        {
        }

        /// <summary>
        /// Starts at zero, so negative prices fall outside this range.
        /// </summary>
        public PriceBeautifierRange(object format) : this(0.0m, format)
        {
        }

        public PriceBeautifierRange(decimal from, decimal? to, object format)
        {
            RangeFrom = from;
            RangeTo = to;
            FormatIdentifier = format;
        }

        public decimal RangeFrom { get; }
        public decimal? RangeTo { get; }

        /// <summary>
        /// Maps an open upper end to decimal.MaxValue so range comparisons need no null handling.
        /// </summary>
        internal decimal GetRangeTo() => RangeTo ?? decimal.MaxValue;
        public object FormatIdentifier { get; }
    }
}
