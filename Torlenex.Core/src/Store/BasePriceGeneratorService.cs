using Catel;
using System.Collections.Generic;
using Torlenex.Core.Model;
using Torlenex.Core.Store.Model;
using Torlenex.Utils.Service;
using Torlenex.Utils.Value;

namespace Torlenex.Core.Store
{
    /// <seealso cref="Torlenex.Utils.Service.TaggedServiceBase" />
    /// <seealso cref="Torlenex.Core.Store.IPriceGeneratorService" />
    public abstract class BasePriceGeneratorService : TaggedServiceBase, IPriceGeneratorService
    {
        /// <summary>
        /// Creates the price.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="purtiy">The purtiy.</param>
        /// <param name="taxClass">The tax class.</param>
        /// <param name="currency">The currency.</param>
        public abstract MoneyItem CreatePrice(decimal value, PricePurity purtiy = PricePurity.Net, TaxClass? taxClass = null, Currency? currency = null);

        /// <summary>
        /// Gets the tenant.
        /// </summary>
        /// <value>
        /// The tenant.
        /// </value>
        public string Tenant => (string)Tag;

        /// <summary>
        /// Gets the currencies.
        /// </summary>
        /// <value>
        /// The currencies.
        /// </value>
        public abstract IEnumerable<Currency> Currencies { get; }

        /// <summary>
        /// Gets the tax classes.
        /// </summary>
        /// <value>
        /// The tax classes.
        /// </value>
        public abstract IEnumerable<TaxClass> TaxClasses { get; }

        /// <summary>
        /// Gets the default currency.
        /// </summary>
        /// <value>
        /// The default currency.
        /// </value>
        public abstract Currency DefaultCurrency { get; }

        /// <summary>
        /// Gets the default tax class.
        /// </summary>
        /// <value>
        /// The default tax class.
        /// </value>
        public abstract TaxClass DefaultTaxClass { get; }
    }
}
