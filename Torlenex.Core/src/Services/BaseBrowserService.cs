using System;
using System.Threading;
using System.Threading.Tasks;
using Catel;
using Catel.Logging;
using Torlenex.Utils;

namespace Torlenex.Core.Services
{
    /// <summary>
    ///     Service to show browser windows for external content.
    /// </summary>
    public abstract class BaseBrowserService : Catel.Services.ServiceBase, IBrowserService
    {
        /// <summary>
        /// Open a standard browser window to display the defined Uri.
        /// The URI is the www-Address of the external system that should be displayed in the window.
        /// </summary>       
        /// <param name="title">Title of the window.</param>
        /// <param name="uri">URI to open.</param>
        /// <param name="cancellationToken">CancellationToken for this operation.</param>
        /// <returns><see cref="Task"/> Operation Task that can be cancelled.</returns>
        public abstract Task OpenBrowserWindow(string title, Uri uri, CancellationToken cancellationToken);

    }
}
