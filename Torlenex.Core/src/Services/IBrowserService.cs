/*
 * Declares a service that opens a browser window with a title and a Uri, and can be cancelled.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Catel.Services;

namespace Torlenex.Core.Services
{
    public interface IBrowserService : IService
    {
        Task OpenBrowserWindow(string title, Uri uri, CancellationToken cancellationToken);
    }
}
