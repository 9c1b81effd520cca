using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;

namespace Torlenex.Utils.VersionedSql
{
	/// <summary>
	/// Interface IScriptItem
	/// </summary>
	public interface IVersionableScriptItem : IDisposable
	{
		/// <summary>
		/// Connects the asynchronous.
		/// </summary>
		/// <param name="cancellationToken">The cancellation token.</param>
		/// <returns>Task.</returns>
		Task ConnectAsync(CancellationToken cancellationToken = default);

		/// <summary>
		/// Gets the identifier.
		/// </summary>
		/// <value>The identifier.</value>
		string Identifier { get; }

		/// <summary>
		/// Gets the target programm identifier.
		/// </summary>
		/// <value>The target programm identifier.</value>
		string TargetProgrammIdentifier { get; }

		/// <summary>
		/// Gets the container file.
		/// </summary>
		/// <value>The container file.</value>
		string ContainerFile { get; }

		/// <summary>
		/// Gets a value indicating whether this instance is supported.
		/// </summary>
		/// <value><c>true</c> if this instance is supported; otherwise, <c>false</c>.</value>
		bool IsSupported { get; }

		/// <summary>
		/// Gets the initialize script.
		/// </summary>
		/// <returns>System.String.</returns>
		string GetInitScript();

		/// <summary>
		/// Gets the exec script.
		/// </summary>
		/// <returns>System.String.</returns>
		string GetExecScript();

		/// <summary>
		/// Initializes if needed.
		/// </summary>
		/// <param name="cancellationToken">The cancellation token.</param>
		/// <returns>Task.</returns>
		Task<bool> InitializeIfNeededAsync(CancellationToken cancellationToken = default);

		/// <summary>
		/// Gets the registered parameters.
		/// </summary>
		/// <returns>IReadOnlyDictionary&lt;string, DbParameter&gt;.</returns>
		IReadOnlyDictionary<string, DbParameter> GetRegisteredParameters();

		/// <summary>
		/// Gets the reader.
		/// </summary>
		/// <param name="cancellationToken">The cancellation token.</param>
		/// <param name="parameters">The parameters.</param>
		/// <returns>Task&lt;DbDataReader&gt;.</returns>
		Task<DbDataReader> GetReaderAsync(CancellationToken cancellationToken = default, params DbParameter[] parameters);

		/// <summary>
		/// Gets the reader.
		/// </summary>
		/// <param name="commandConfigure">The command configure.</param>
		/// <param name="cancellationToken">The cancellation token.</param>
		/// <param name="parameters">The parameters.</param>
		/// <returns>Task&lt;DbDataReader&gt;.</returns>
		Task<DbDataReader> GetReaderAsync(Action<DbCommand> commandConfigure,
			CancellationToken cancellationToken = default, params DbParameter[] parameters);

		/// <summary>
		/// Gets the reader.
		/// </summary>
		/// <param name="parameters">The parameters.</param>
		/// <returns>DbDataReader.</returns>
		DbDataReader GetReader(params DbParameter[] parameters);

		/// <summary>
		/// Gets the data adapter.
		/// </summary>
		/// <param name="parameters">The parameters.</param>
		DbDataAdapter GetAdapter(params DbParameter[] parameters);
	}
}
