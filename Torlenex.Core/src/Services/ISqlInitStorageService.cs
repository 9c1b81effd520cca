using System;
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using Catel.Services;
using Torlenex.Utils.Versioning;

namespace Torlenex.Core.Services
{
    public interface ISqlInitStorageService : IDisposable, IService
    {
        /// <summary>
        /// Uses the same key as IsInitializedAsync: script identifier, script version, program
        /// identifier and version range.
        /// </summary>
        Task<DateTime> GetInitializeDateAsync(string scriptIdentifier, XSemVersion scriptVersion, string programmIdentifier, VersionRange versionRange,
            CancellationToken cancellationToken = default, DbConnection connection = null);

        /// <summary>
        /// Gets if the given script is initialized.
        /// </summary>
        /// <param name="scriptIdentifier">The identifier of the script file.</param>
        /// <param name="scriptVersion">The version of the script.</param>
        /// <param name="programmIdentifier">The identifier of the current script provider.</param>
        /// <param name="versionRange">The suppported version range of the programm.</param>
        /// <param name="cancellationToken">The cancellation token shutting down the current query.</param>
        /// <param name="connection">The only available connection.</param>
        /// <returns>Gets if the given script already ran at least once.</returns>
        Task<bool> IsInitializedAsync(string scriptIdentifier, XSemVersion scriptVersion, string programmIdentifier, VersionRange versionRange, CancellationToken cancellationToken = default, DbConnection connection = null);

        /// <summary>
        /// Sets the given script to initialized.
        /// </summary>
        /// <param name="scriptIdentifier">The identifier of the script file.</param>
        /// <param name="scriptVersion">The version of the script.</param>
        /// <param name="programmIdentifier">The identifier of the current script provider.</param>
        /// <param name="versionRange">The suppported version range of the programm.</param>
        /// <param name="cancellationToken">The cancellation token shutting down the current query.</param>
        /// <param name="connection">The only available connection.</param>
        /// <returns>The task.</returns>
        Task SetInitializedAsync(string scriptIdentifier, XSemVersion scriptVersion, string programmIdentifier, VersionRange versionRange, CancellationToken cancellationToken = default, DbConnection connection = null);
    }
}
