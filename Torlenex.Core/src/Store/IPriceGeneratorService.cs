/*
 * Tenant-scoped source of currencies and tax classes with their defaults, plus a factory for
 * MoneyItem prices.
 */
using System.Collections.Generic;
using Torlenex.Core.Model;
using Torlenex.Core.Store.Model;
using Torlenex.Utils.Service;

namespace Torlenex.Core.Store
{
    public interface IPriceGeneratorService : ITaggedService
    {
        string? Tenant
        {
            get;
        }

        Currency DefaultCurrency
        {
            get;
        }

        IEnumerable<Currency> Currencies
        {
            get;
        }

        IEnumerable<TaxClass> TaxClasses
        {
            get;
        }

        TaxClass DefaultTaxClass
        {
            get;
        }

        /// <summary>
        /// Only value is required: purity defaults to Net, while the tax class and the currency
        /// default to null when omitted.
        /// </summary>
        MoneyItem CreatePrice(decimal value, PricePurity purtiy = PricePurity.Net, TaxClass? taxClass = default, Currency? currencyCode = null);
    }
}
