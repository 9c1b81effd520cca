/*
 * Declares asynchronous currency operations: the currency list, lookup by code, the default
 * currency, and add-or-update.
 */
using System.Data;
using System.Data.Entity;
using System.Threading.Tasks;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.BaseServices
{
    public abstract partial class EfBaseCurrencyManagementService<TContext, TService>
    {
        public abstract Task<IWaehrung> AddOrUpdateCurrency(IWaehrung currency);

        /// <summary>
        /// The property's value is a Task, so callers await it to get the list.
        /// </summary>
        public abstract Task<System.Collections.Generic.IEnumerable<IWaehrung>> Currencies { get; }

        public abstract Task<IWaehrung> GetCurrency(string currencyCode);

        public abstract Task<IWaehrung> GetDefaultCurrency();
    }
}
