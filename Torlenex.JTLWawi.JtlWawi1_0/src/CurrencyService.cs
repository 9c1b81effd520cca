/*
 * Gives a second ICurrencyManagementService over the same JtlWawiDbContext. Reads load the whole
 * Currencies set into memory through the Currencies property. GetDefaultCurrency and GetCurrency
 * then filter that in-memory list instead of querying the database. Writes update the row with the
 * entity's Id and save through the exception service's retry wrapper. Each member except the
 * constructors first calls CheckDisposed.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Catel;
using System.Linq;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.Modell;
using Helper = Torlenex.JTLWawi.JtlWawi1_0.Helper;

using Currency = Torlenex.JTLWawi.JtlWawi1_0.Entities.Currency;
using JtlWawiDbContext = Torlenex.JTLWawi.JtlWawi1_0.Storage.JtlWawiDbContext;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
    internal class CurrencyService : EfBaseCurrencyManagementService<JtlWawiDbContext, CurrencyService>, ICurrencyManagementService
    {
        public CurrencyService(JtlWawiDbContext oldctx)
            : base(oldctx)
        {
        }

        public CurrencyService(System.Data.IDbConnection databaseConnection)
            : base(databaseConnection)
        {
        }

        public CurrencyService(string connString)
            : base(connString)
        {
        }

        #region Overrides of EfBaseCurrencyManagementService<JtlWawiDbContext,CurrencyService>

        public override Task<IEnumerable<IWaehrung>> Currencies
        {
            get
            {
                // The disposed check runs on the calling thread, before the background load is
                // started.
                CheckDisposed();

                return Task.Run(LoadCurrencies);
            }
        }
        /// <summary>
        /// ToArray materialises every row first. OfType then keeps only the elements that implement
        /// IWaehrung.
        /// </summary>
        private IEnumerable<IWaehrung> LoadCurrencies() => Context.Currencies.ToArray().OfType<IWaehrung>();

        public override async Task<IWaehrung> AddOrUpdateCurrency(IWaehrung currency)
        {
            CheckDisposed();

            Argument.IsNotNull(() => currency);
            // Only the concrete Currency entity is accepted, because the cast and the Id-keyed
            // Update below need that type. The same instance is returned after saving.
            Argument.IsOfType(() => currency, typeof(Currency));

            var value = (Currency)currency;

            Context.Currencies.Update(k => k.Id == value.Id, value);
            await ExceptionService.ProcessWithRetryAsync(() => Context.SaveChangesAsync());
            return value;
        }

        public override async Task<IWaehrung> GetDefaultCurrency()
        {
            CheckDisposed();

            // Awaits a full load of all currencies and takes the first one whose Default is true.
            // Returns null if none is flagged.
            return (await Currencies).FirstOrDefault(x => x.Default == true);
        }

        public override async Task<IWaehrung> GetCurrency(string currencyCode)
        {
            CheckDisposed();

            // The EaMapping comparison is exact and case-sensitive, and Name is not checked. For
            // example, "EUR" does not match a row whose EaMapping is "eur". A null code matches a
            // row whose EaMapping is null.
            return (await Currencies).FirstOrDefault(x => x.EaMapping == currencyCode);
        }

        #endregion
    }
}
