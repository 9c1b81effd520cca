/*
 * Declares a service contract for shared database tasks: looking up active languages and their
 * ids, opening transactions that carry commit and rollback callbacks, checking shop, platform and
 * language ids, allocating primary keys and drawing numbers from a number cycle. It extends
 * Catel's IService, so implementations are meant to be resolved as services.
 */
using System;
using System.Collections.Concurrent;
using System.Data.Common;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Catel;
using Catel.IoC;
using Catel.Services;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.BaseServices
{
    public interface IBaseServiceWrapper : IService
    {
        /// <summary>
        /// Zugriff auf alle aktiven Language
        /// </summary>
        IQueryable<ISpracheUsed> ActiveLanguages { get; }

        /// <summary>
        /// Try-pattern signature: the id comes back through the out parameter alongside the bool
        /// result.
        /// </summary>
        bool TryGetLanguageId(string iso, out int id);

        /// <summary>
        /// Both overloads take onCommit and onRollback callbacks; the second leaves out the
        /// isolation level.
        /// </summary>
        DbTransaction BeginTransaction(System.Data.IsolationLevel isolationLevel, Action onCommit, Action onRollback);

        DbTransaction BeginTransaction(Action onCommit, Action onRollback);

        IShop CheckShop(int shopId);

        IPlattform CheckPlattform(int plattformId);

        ISpracheUsed CheckLanguage(int langId);

        int GetDefaultLanguageId();
        int GetSystemLanguageId();

        /// <summary>
        /// Two overloads name the key's table either as a string or as a Type.
        /// </summary>
        int GetAndUpdatePk(string tabellenName);

        int GetAndUpdatePk(Type type);

        /// <summary>
        /// companyId defaults to 0 and noUpdate to false here, while the async overload makes both
        /// explicit and adds a cancellation token.
        /// </summary>
        string GetNumber(string numberCicle, int companyId = 0, bool noUpdate = false);

        Task<string> GetNumberAsync(string numberCicle, int companyId, bool noUpdate, CancellationToken cancellationToken);
    }
}
