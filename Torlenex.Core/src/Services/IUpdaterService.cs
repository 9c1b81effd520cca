/*
 * Declares update checks against a package download Uri: fetching the latest XSemVersion, and
 * deciding whether a current version can update, with an option to include prereleases.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Catel.Services;
using Torlenex.Utils.Versioning;

namespace Torlenex.Core.Services
{
    public interface IUpdaterService : IService
    {
        Task<XSemVersion> GetLatestVersion(Uri packageDownloadUri, CancellationToken cancellationToken, bool includePrerelease);

        Task<bool> CanUpdate(Uri packageDownloadUri, XSemVersion currentVersion, CancellationToken cancellationToken, bool includePrerelease);
    }
}
