/*
 * Adapts a JtlWawiDbContext to BaseServiceWrapper. Language, shop and platform checks query the
 * context's EfLanguages, EfShops and EfPlatforms sets; primary keys and document numbers are
 * forwarded to the context; and transactions from the context are wrapped once more in
 * QuareZoTransaction so callers can attach their own commit and rollback actions. Lookups use
 * Single or SingleOrDefault, so duplicate matching rows throw InvalidOperationException.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DelegateDecompiler;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    internal class WawiServiceWrapper : BaseServiceWrapper
    {
        private readonly JtlWawiDbContext _dbContext;

        public WawiServiceWrapper(JtlWawiDbContext dbContext)
        {
            _dbContext = dbContext;
        }

        #region Overrides of BaseServiceWrapper

        public override IQueryable<ISpracheUsed> ActiveLanguages => _dbContext.EfLanguages.Decompile();

        /// <summary>
        /// An empty or null iso is not looked up but mapped to the default language with a true
        /// result; a missing iso returns false with id 0, and an iso matching more than one
        /// language throws.
        /// </summary>
        public override bool TryGetLanguageId(string? iso, out int id)
        {
            if (string.IsNullOrEmpty(iso))
            {
                id = GetDefaultLanguageId();
                return true;
            }

            var result = _dbContext.EfLanguages.SingleOrDefault(x => x.Iso == iso);
            if (result == null)
            {
                id = default;
                return false;
            }

            id = result.SprachIdUsed;
            return true;
        }

        /// <summary>
        /// The context's result is wrapped again; because this wrapper gets no dispose callback,
        /// only the inner object's callbacks clear the context's current transaction.
        /// </summary>
        public override DbTransaction BeginTransaction(IsolationLevel isolationLevel, Action onCommit, Action onRollback)
        {
            return new QuareZoTransaction(_dbContext.BeginTransaction(isolationLevel), onCommit, onRollback);
        }

        /// <summary>
        /// Same as the overload above, but uses the context's parameterless BeginTransaction.
        /// </summary>
        public override DbTransaction BeginTransaction(Action onCommit, Action onRollback)
        {
            return new QuareZoTransaction(_dbContext.BeginTransaction(), onCommit, onRollback);
        }

        public override IShop? CheckShop(int shopId)
        {
            // A shop id of 0 means no shop and returns null without a query; any other unknown id
            // throws.
            if (shopId == default) return null;

            var result = _dbContext.EfShops.SingleOrDefault(x => x.ShopId == shopId);
            if (result == null) throw new InvalidOperationException("Unbekannter Shop");
            return result;
        }

        public override int GetAndUpdatePk(string tabellenName)
        {
            return _dbContext.GetAndUpdatePk(tabellenName);
        }

        public override int GetAndUpdatePk(Type type)
        {
            return _dbContext.GetAndUpdatePk(type);
        }

        public override string? GetNumber(string numberCicle, int companyId = default, bool noUpdate = false)
        {
            return _dbContext.GetNumber(numberCicle,companyId, noUpdate);
        }

        public override async Task<string?> GetNumberAsync(string numberCicle, int companyId, bool noUpdate, CancellationToken cancellationToken)
        {
            return await _dbContext.GetNumberAsync(numberCicle, companyId, noUpdate, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Single throws unless exactly one language has Standard set, both for zero and for
        /// several such rows.
        /// </summary>
        public override int GetDefaultLanguageId()
        {
            return _dbContext.EfLanguages.Decompile().Single(x => x.Standard).SprachIdUsed;
        }

        public override int GetSystemLanguageId()
        {
            var result = _dbContext.EfLanguages.Decompile().SingleOrDefault(x => x.Iso == "zzz");
            // Prefers the language with Iso "zzz" and falls back to the standard language only
            // when no such row exists.
            return result != null ? result.SprachIdUsed : _dbContext.EfLanguages.Decompile().Single(x => x.Standard).SprachIdUsed;
        }

        public override ISpracheUsed CheckLanguage(int langId)
        {
            var result = _dbContext.EfLanguages.SingleOrDefault(x=>x.SprachIdUsed == langId);
            if (result == null) throw new InvalidOperationException("Unbekannte Sprache");
            return result;
        }

        public override IPlattform? CheckPlattform(int plattformId)
        {
            var result = _dbContext.EfPlatforms.SingleOrDefault(x=>x.PlattformId == plattformId);
            // Ids 10001 and 10002 are accepted even without a row and then yield null; any other
            // missing id throws.
            if (result == null && plattformId != 10001 && plattformId != 10002) throw new InvalidOperationException("Unbekannte Plattform");
            return result;
        }
        #endregion

    }
}
