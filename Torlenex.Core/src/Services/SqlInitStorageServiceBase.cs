/*
 * Abstract disposable base with three members: one reads an initialization date, one tests an
 * initialized flag and one sets it. Each is keyed by script identifier, script version, program
 * identifier and version range.
 */
using System;
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Utils;
using Torlenex.Utils.Versioning;

namespace Torlenex.Core.Services
{
    public abstract class SqlInitStorageServiceBase : DisposableServiceBase, ISqlInitStorageService
    {
        /// <summary>
        /// Each member takes an optional DbConnection that defaults to null and comes after the
        /// cancellation token, so passing a connection positionally also requires a token.
        /// </summary>
        public abstract Task<DateTime> GetInitializeDateAsync(string scriptIdentifier, XSemVersion scriptVersion, string programmIdentifier, VersionRange versionRange, CancellationToken cancellationToken = default(CancellationToken), DbConnection connection = null);

        public abstract Task<bool> IsInitializedAsync(string scriptIdentifier, XSemVersion scriptVersion, string programmIdentifier, VersionRange versionRange, CancellationToken cancellationToken = default(CancellationToken), DbConnection connection = null);

        public abstract Task SetInitializedAsync(string scriptIdentifier, XSemVersion scriptVersion, string programmIdentifier, VersionRange versionRange, CancellationToken cancellationToken = default(CancellationToken), DbConnection connection = null);
    }
}
