/*
 * Reads and writes the currency rows of the JtlWawiDbContext for ICurrencyManagementService.
 * Lookups run as queries against the context's Currencies set. AddOrUpdateCurrency updates the row
 * matching the entity's Id, then saves through the exception service's retry wrapper. All members
 * share the Context held by the base class.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Catel;
using System.Data.Entity;
using System.Linq;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.Modell;

using Currency = Torlenex.JTLWawi.JtlWawi1_0.Entities.Currency;
using JtlWawiDbContext = Torlenex.JTLWawi.JtlWawi1_0.Storage.JtlWawiDbContext;
using static Torlenex.JTLWawi.JtlWawi1_0.Helper;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
    internal class CurrencyManagementService : EfBaseCurrencyManagementService<JtlWawiDbContext, CurrencyManagementService>, ICurrencyManagementService
    {
        public CurrencyManagementService(JtlWawiDbContext oldctx)
            : base(oldctx)
        {
        }

        public CurrencyManagementService(System.Data.IDbConnection databaseConnection)
            : base(databaseConnection)
        {
        }

        public CurrencyManagementService(string connString)
            : base(connString)
        {
        }

        #region Implementation of ICurrencyManagementService

        /// <summary>
        /// Each read starts a new Task.Run that loads every currency row. Unlike
        /// AddOrUpdateCurrency, it does not call CheckDisposed first.
        /// </summary>
        public override Task<IEnumerable<IWaehrung>> Currencies { get => Task.Run(LoadCurrencies); }

        private IEnumerable<IWaehrung> LoadCurrencies() => Context.Currencies.ToArray();

        public override async Task<IWaehrung> AddOrUpdateCurrency(IWaehrung currency)
        {
            CheckDisposed();

            Argument.IsNotNull(() => currency);
            // The argument must be the concrete Currency entity, because the cast and the Update
            // on the entity set below need that type.
            Argument.IsOfType(() => currency, typeof(Currency));

            var typed = (Currency)currency;

            // Matches the existing row by Id and stages the changes from typed. Nothing is written
            // until SaveChangesAsync runs.
            Context.Currencies.Update(k => k.Id == currency.Id, typed);
            await ExceptionService.ProcessWithRetryAsync(() => Context.SaveChangesAsync());
            return typed;
        }

        public override async Task<IWaehrung> GetCurrency(string currencyCode)
        {
            // currencyCode must not be null, since ToLower is called on it before the query.
            var code = currencyCode.ToLower();
            // Compares case-insensitively against either EaMapping or Name. For example, "EUR"
            // becomes "eur" and matches EaMapping "Eur". Returns null when no row matches.
            return await Context.Currencies.FirstOrDefaultAsync(x => x.EaMapping.ToLower() == code || x.Name.ToLower() == code);
        }

        public override async Task<IWaehrung> GetDefaultCurrency()
        {
            return await Context.Currencies.FirstOrDefaultAsync(x => x.Default == true);
        }

        #endregion
    }
}
