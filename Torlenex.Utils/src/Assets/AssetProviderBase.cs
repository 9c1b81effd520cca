/*
 * Base for asset providers that find their files on disk by extension. InitializeAsync stores the
 * storage path, checks that the directory exists and collects the files that match each entry of
 * FileTypes, in the top folder or in all subfolders. It then refreshes each FileInfo, drops those
 * that no longer exist and passes the array and reset flag to the subclass's
 * InitializeInternalAsync.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Utils.Linq;
using Torlenex.Utils.Service;

namespace Torlenex.Utils.Assets
{
    public abstract class AssetProviderBase : ProviderBase, IAssetProvider
    {
        #region Properties

        /// <summary>
        /// Set before the directory check, so it already holds the new path when InitializeAsync
        /// throws for a missing directory.
        /// </summary>
        public string StoragePath { get; private set; }
        public abstract string[] FileTypes { get; }
        #endregion Properties

        #region Methods

        public async Task InitializeAsync(string assetStoragePath, bool includeSubDirectories = false, bool resetCache = false, CancellationToken cancellationToken = default(CancellationToken))
        {
            if (assetStoragePath == null)
            {
                throw new ArgumentNullException(nameof(assetStoragePath));
            }

            StoragePath = assetStoragePath;

            var files = new List<FileInfo>();
            var directoryInfo = new DirectoryInfo(assetStoragePath);
            if (!directoryInfo.Exists)
            {
                throw new DirectoryNotFoundException(string.Format(CultureInfo.CurrentCulture, "Das Verzeichnis {0} konnte nicht gefunden werden", assetStoragePath));
            }

            foreach (var fileType in FileTypes)
            {
                var searchPattern = fileType;
                // A bare extension such as ".json" becomes "*.json". An entry that already starts
                // with an asterisk is used as given.
                if (!searchPattern.StartsWith("*"))
                {
                    searchPattern = "*" + fileType;
                }
                // Matches from all entries are appended in order, so a file matched by two entries
                // appears twice in the array passed on.
                files.AddRange(directoryInfo.EnumerateFiles(searchPattern, includeSubDirectories ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly));
            }

            // Refresh re-reads each file's state, so files deleted after enumeration are removed
            // by the Exists filter before the subclass sees them.
            await InitializeInternalAsync(files.Select(x => { x.Refresh(); return x; })
                                               .Where(x => x.Exists)
                                               .ToArray(), resetCache,
                                          cancellationToken)
                .ConfigureAwait(false);
        }

        public abstract Task<IReadOnlyCollection<IAssetItem>> GetAvailableAssetsAsync(CancellationToken cancellationToken = default(CancellationToken));
        protected abstract Task InitializeInternalAsync(FileInfo[] files, bool reset, CancellationToken cancellationToken);
        #endregion Methods
    }
}
