using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;

namespace Torlenex.Utils.VersionedSql
{
	/// <summary>
	/// ISqlScriptService
	/// </summary>
	public interface IVersionableSqlScriptService : Catel.Services.IService
	{
		/// <summary>
		/// Reload.
		/// </summary>
		/// <param name="cancellationToken">The cancellation token.</param>
		/// <returns>Task.</returns>
		Task ReloadAsync(CancellationToken cancellationToken = default);

		/// <summary>
		/// Registers the type.
		/// </summary>
		/// <param name="declaringType">Type of the declaring.</param>
		/// <param name="implementingType">Type of the implementing.</param>
		void RegisterType(Type declaringType, Type implementingType);

		/// <summary>
		/// Gets the scripts asynchronous.
		/// </summary>
		/// <param name="declaringType">Type of the declaring.</param>
		/// <param name="connectionString">The connection string.</param>
		/// <param name="cancellationToken">The cancellation token.</param>
		/// <returns>Task&lt;IReadOnlyCollection`1&gt;.</returns>
		Task<IReadOnlyCollection<IVersionableScriptItem>> GetScriptsAsync(Type declaringType,
			DbConnectionStringBuilder connectionString, CancellationToken cancellationToken = default);
	}
}
