using System.Data;
using System.Threading.Tasks;
using Torlenex.JTLWawi.Modell;
using System.Data.Common;
using System;
using System.Linq;
using System.Threading;
using Catel.Services;

namespace Torlenex.JTLWawi.BaseServices
{
	/// <summary>
	/// Base Service Wrapper which is also a service
	/// </summary>
	public abstract class BaseServiceWrapper : ServiceBase, IBaseServiceWrapper
	{
		#region abstract methods & properties

		/// <summary>
		/// Gets the default language identifier from the server.
		/// </summary>
		/// <returns>The default language identifier from the server</returns>
		public abstract int GetDefaultLanguageId();

		/// <summary>
		/// Gets the JTL WAWI system language identified
		/// </summary>
		/// <returns>Das Systemsprachen</returns>
		public abstract int GetSystemLanguageId();

		/// <summary>
		/// Gets and update a primary key from the server tables and returns it.
		/// </summary>
		/// <param name="tabellenName">The master pk table name.</param>
		/// <returns>PK from table</returns>
		public abstract int GetAndUpdatePk(string tabellenName);

		/// <summary>
		/// Gets and update primary key from given type
		/// </summary>
		/// <param name="type">The type.</param>
		/// <returns>the pk value</returns>
		public abstract int GetAndUpdatePk(Type type);

		/// <summary>
		/// Gets and updates a custom number cicle and returns it.
		/// </summary>
		/// <param name="numberCicle">The number cicle.</param>
		/// <param name="companyId">The suplier id or company id, if 0 the company of the current user used.</param>
		/// <param name="noUpdate">Return number without save</param>
		/// <returns>The number</returns>
		public abstract string GetNumber(string numberCicle, int companyId = 0, bool noUpdate = false);


		/// <summary>
		/// Gets and updates a custom number cicle and returns it.
		/// </summary>
		/// <param name="numberCicle">The number cicle.</param>
		/// <param name="companyId">The suplier id or company id, if 0 the company of the current user used.</param>
		/// <param name="noUpdate">Return number without save</param>
		/// <param name="cancellationToken">clean up task</param>
		/// <returns>
		/// The number
		/// </returns>
		public virtual async Task<string> GetNumberAsync(
			string numberCicle,
			int companyId,
			bool noUpdate,
			CancellationToken cancellationToken)
		{
			// Runs the synchronous GetNumber on a thread-pool thread, so whatever GetNumber
			// touches is used from that thread while the caller goes on. The token is only checked
			// before the work is scheduled. Once GetNumber has started, cancelling does not stop
			// it. With noUpdate false the number cycle may already have been advanced and stored,
			// so a cancelled call can still use up a number. ConfigureAwait(false) means the
			// continuation does not return to the caller's synchronization context, so a UI thread
			// that blocks on the result does not deadlock on its own context. A companyId of 0
			// falls back to the current user's company, as GetNumber documents. The method is
			// virtual so a derived wrapper can replace this thread-pool hop with a truly
			// asynchronous query without changing callers.
			return await Task.Run(
				() => GetNumber(numberCicle, companyId, noUpdate),
				cancellationToken).ConfigureAwait(false);
		}

		/// <summary>
		/// Tries the get language identifier.
		/// </summary>
		/// <param name="iso">The iso.</param>
		/// <param name="id">The identifier.</param>
		/// <returns>True if the language was found</returns>
		public abstract bool TryGetLanguageId(string iso, out int id);

		/// <summary>
		/// Provides a list of all language which are active
		/// </summary>
		public abstract IQueryable<ISpracheUsed> ActiveLanguages { get;  }

		/// <summary>
		/// Begins a new transaction on current connection
		/// </summary>
		/// <param name="isolationLevel">Defines the transaction isolation level like ADO.NET transaction</param>
		/// <returns>A <see cref="DbTransaction"/> object available</returns>
		/// <param name="onCommit">Optional: Will be called if transaction is committed</param>
		///<param name="onRollback">Optional: Will be called if transaction is being rolled back</param>
		public abstract DbTransaction BeginTransaction(IsolationLevel isolationLevel, Action onCommit, Action onRollback);

		/// <summary>
		/// Begins a new transaction on current connection using the default database isolation level
		/// </summary>
		/// <param name="onCommit">Optional: Will be called if transaction is committed</param>
		///<param name="onRollback">Optional: Will be called if transaction is being rolled back</param>
		/// <returns>A <see cref="DbTransaction"/> object available</returns>
		public abstract DbTransaction BeginTransaction(Action onCommit, Action onRollback);

		/// <summary>
		/// Checks the language.
		/// </summary>
		/// <param name="langId">The lang identifier.</param>
		/// <returns>The language object</returns>
		public abstract ISpracheUsed CheckLanguage(int langId);


		/// <summary>
		/// Checks the plattform.
		/// </summary>
		/// <param name="plattformId">The plattform identifier.</param>
		/// <returns>The plattform object</returns>
		public abstract IPlattform CheckPlattform(int plattformId);

		/// <summary>
		/// Checks the shop.
		/// </summary>
		/// <param name="shopId">The shop identifier.</param>
		/// <returns>The shop object</returns>
		public abstract IShop CheckShop(int shopId);


		#endregion
	}


}
