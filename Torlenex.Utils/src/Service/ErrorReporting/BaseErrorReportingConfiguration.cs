using Catel.Logging;
using Catel.Services;
using Torlenex.Utils.Service.Models;

namespace Torlenex.Utils.Service.ErrorReporting;

/// <summary>
/// Configuration for error reporting
/// </summary>
public abstract class BaseErrorReportingConfiguration : ServiceBase, IErrorReportingConfiguration
{
    /// <summary>
    /// Gets or sets a value indicating whether we are sending error report notifications in an async way.
    /// </summary>
    /// <value><c>true</c> if [send notifications asynchronous]; otherwise, <c>false</c>.</value>
    public abstract bool WorkAsync { get; set; }
}
