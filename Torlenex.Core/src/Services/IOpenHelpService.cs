/*
 * Declares a service that opens help from a Uri, with optional cancellation. The string overload
 * is marked obsolete with its error flag set, so any call to it fails to compile.
 */
using System;
using System.ComponentModel;
using System.Threading;
using Catel.Services;
using System.Threading.Tasks;

namespace Torlenex.Core.Services
{
    public interface IOpenHelpService : IService
    {
        [Obsolete("Use `OpenHelpAsync` instead. Will be removed in version 4.2.0.", true)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task OpenHelpAsync(string helpLink);

        Task OpenHelpAsync(Uri helpLink, CancellationToken cancellationToken = default);
    }
}
