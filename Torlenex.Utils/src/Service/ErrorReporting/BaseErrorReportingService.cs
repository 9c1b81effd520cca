using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using Catel;
using Catel.Services;

namespace Torlenex.Utils.Service.ErrorReporting;

/// <summary>
/// Service to report errors to an error report service.
/// </summary>
public abstract class BaseErrorReportingService : ServiceBase, IErrorReportingService
{
    /// <summary>
    /// Set while a report is running. A nested call sees it and returns without reporting, so an
    /// error raised while reporting cannot recurse endlessly.
    /// </summary>
    private bool _recursionProtection;

    /// <summary>
    /// Changes the reporting context. The context is reverted when calling <see cref="IDisposable.Dispose"/>.
    /// </summary>
    /// <param name="applicationApiKey">The API key.</param>
    /// <param name="applicationVersion">The application version.</param>
    /// <returns>
    /// The disposable context.
    /// </returns>
    public virtual IDisposable ChangeReportingContext(string applicationApiKey = null, string applicationVersion = null)
    {
        // The base token runs empty actions on creation and on Dispose. Derived classes override
        // this method to switch the context.
        return new DisposableToken(null, _ =>
        {

        }, _ =>
        {

        }, null);
    }

    /// <summary>
    /// Processes and reports the error.
    /// </summary>
    /// <param name="exception">The exception.</param>
    /// <returns>
    /// The task if the operation is async.
    /// </returns>
    public Task ProcessError(Exception exception)
    {
        // The overloads without a token pass CancellationToken.None, so those reports cannot be
        // cancelled.
        return ProcessErrorInternalAsync(exception, null, null, CancellationToken.None);
    }

    /// <summary>
    /// Processes and reports the error.
    /// </summary>
    /// <param name="exception">The exception.</param>
    /// <param name="tags">The tags.</param>
    /// <returns>
    /// The task if the operation is async.
    /// </returns>
    public Task ProcessError(Exception exception, IEnumerable<string> tags)
    {
        return ProcessErrorInternalAsync(exception, tags, null, CancellationToken.None);
    }

    /// <summary>
    /// Processes and reports the error.
    /// </summary>
    /// <param name="exception">The exception.</param>
    /// <param name="tags">The tags.</param>
    /// <param name="userCustomData">Optional user defined data.</param>
    /// <returns>
    /// The task if the operation is async.
    /// </returns>
    /// <remarks>
    /// The custom data is only sent once. The data is not persisted between calls.
    /// </remarks>
    public Task ProcessError(Exception exception, IEnumerable<string> tags, IDictionary userCustomData)
    {
        return ProcessErrorInternalAsync(exception, tags, userCustomData, CancellationToken.None);
    }

    /// <summary>
    /// Processes and reports the error.
    /// </summary>
    /// <param name="exception">The exception.</param>
    /// <param name="tags">The tags.</param>
    /// <param name="userCustomData">Optional user defined data.</param>
    /// <param name="cancellationToken">The cancellation token.</param>
    /// <returns>
    /// The task if the operation is async.
    /// </returns>
    /// <remarks>
    /// The custom data is only sent once. The data is not persisted between calls.
    /// </remarks>
    public Task ProcessErrorAsync(Exception exception, IEnumerable<string> tags = null, IDictionary userCustomData = null, CancellationToken cancellationToken = default)
    {
        // Null tags and userCustomData are passed through unchanged, so overrides must accept null
        // for both.
        return ProcessErrorInternalAsync(exception, tags, userCustomData, cancellationToken);
    }

    /// <summary>
    /// Processes and reports the error.
    /// </summary>
    /// <param name="exception">The exception.</param>
    /// <param name="tags">The tags.</param>
    /// <param name="userCustomData">Optional user defined data.</param>
    /// <returns>The task.</returns>
    [Obsolete("Use `ProcessErrorInternalAsync` instead. Will be removed in version 4.0.0.", false)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    protected virtual async Task ProcessErrorInternal(Exception exception, IEnumerable<string> tags, IDictionary userCustomData)
    {
        // A re-entrant call returns a completed task without reporting.
        if (_recursionProtection)
        {
            return;
        }

        // Set before the await, so a call made while the report is in flight is caught by the
        // check above.
        _recursionProtection = true;

        try
        {
            await ProcessErrorInternalAsync(exception, tags, userCustomData, CancellationToken.None)
                .ConfigureAwait(false);
        }
        finally
        {
            // Reset in finally so that a failed report does not leave the flag set and silently
            // drop every later report.
            _recursionProtection = false;
        }
    }

    /// <summary>
    /// Processes and reports the error.
    /// </summary>
    /// <param name="exception">The exception.</param>
    /// <param name="tags">The tags.</param>
    /// <param name="userCustomData">Optional user defined data.</param>
    /// <param name="cancellationToken">The cancellation token</param>
    /// <returns>The task.</returns>
    protected virtual async Task ProcessErrorInternalAsync(Exception exception, IEnumerable<string> tags, IDictionary userCustomData, CancellationToken cancellationToken)
    {
        // Same guard as ProcessErrorInternal; both methods share the one flag.
        if (_recursionProtection)
        {
            return;
        }

        // Must be set before awaiting, or nested calls during the report would pass the check.
        _recursionProtection = true;

        try
        {
            await ProcessErrorInternal(exception, tags, userCustomData)
                .ConfigureAwait(false);
        }
        finally
        {
            // finally clears the flag even when reporting throws or is cancelled.
            _recursionProtection = false;
        }
    }
}
