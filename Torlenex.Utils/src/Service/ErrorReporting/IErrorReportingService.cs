using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;

namespace Torlenex.Utils.Service.ErrorReporting
{
	/// <summary>
	/// Service to process errors and create reports.
	/// </summary>
	public interface IErrorReportingService : Catel.Services.IService
	{
		#region methods
		/// <summary>
		/// Processes the error and creates a report.
		/// </summary>
		/// <param name="exception">The exception.</param>
		/// <returns>A task representing the process.</returns>
		[Obsolete("Use `ProcessErrorAsync` instead. Will be removed in version 4.0.0.", true)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task ProcessError(Exception exception);

		/// <summary>
		/// Processes the error and creates a report.
		/// </summary>
		/// <param name="exception">The exception.</param>
		/// <param name="tags">The tags.</param>
		/// <returns>A task representing the process.</returns>
		[Obsolete("Use `ProcessErrorAsync` instead. Will be removed in version 4.0.0.", true)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task ProcessError(Exception exception, IEnumerable<string> tags);

		/// <summary>
		/// Processes the error and creates a report.
		/// </summary>
		/// <param name="exception">The exception.</param>
		/// <param name="tags">The tags.</param>
		/// <param name="userCustomData">A custom, serializable object. This would normally be an anonymous object ( new 
		/// { RepoNameToLinkAgainst = repoName, WhereTheBugWouldBe = stackTrace } )</param>
		/// <returns>A task representing the process.</returns>
		[Obsolete("Use `ProcessErrorAsync` instead. Will be removed in version 4.0.0.", true)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		Task ProcessError(Exception exception, IEnumerable<string> tags, IDictionary userCustomData);

		/// <summary>
		/// Processes an error and reports it via the service.
		/// </summary>
		/// <param name="exception">The exception.</param>
		/// <param name="tags">The tags.</param>
		/// <param name="userCustomData">The user custom data.</param>
		/// <param name="cancellationToken">The cancellation token.</param>
		/// <returns>Task.</returns>
		Task ProcessErrorAsync(Exception exception, IEnumerable<string> tags = null, IDictionary userCustomData = null,
			CancellationToken cancellationToken = default);

		/// <summary>
		/// Changes the application API key and version. This method must be used in a using block, and during the active
		/// lifetime of the using block, the API key and version will be overridden. This allows the error reporting service
		/// to be shared in multiple applications instead of just one application.
		/// <para/>
		/// If the API key is not registered in the report issue service service, calls to the service may fail.
		/// </summary>
		/// <param name="applicationApiKey">The application API key.</param>
		/// <param name="applicationVersion">The application version.</param>
		IDisposable ChangeReportingContext(string applicationApiKey = null, string applicationVersion = null);
		#endregion

	}
}
