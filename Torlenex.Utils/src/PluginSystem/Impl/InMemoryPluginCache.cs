/*
 * Keeps plugin metadata as a list of private records held in memory, with no persistence. A record
 * is keyed by plugin file path, file hash, plugin identity and plugin class name. The file-based
 * lookups ask IFileHasher for the file's current hash, so a file whose contents changed no longer
 * matches its old record. StorePluginInformationAsync first drops records for the same file,
 * identity and class that carry a different hash, then updates the matching record or adds a new
 * one. Every read builds fresh PluginMetaData objects, so callers never hold the stored records.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Utils.Linq;
using Torlenex.Utils.Service;
using Torlenex.Utils.Service.Extensions;
using Torlenex.Utils.Versioning;

namespace Torlenex.Utils.PluginSystem.Impl
{
    public class InMemoryPluginCache : PluginCacheBase
    {
        private readonly IFileHasher _fileHasher;
        /// <summary>
        /// Paths, hashes and class names are compared with invariant culture and case ignored.
        /// Identity is a Guid and is compared with ==.
        /// </summary>
        private readonly IEqualityComparer<string> _stringComparer;
        private readonly IList<PluginCacheItem> _data = new List<PluginCacheItem>();

        public InMemoryPluginCache(IFileHasher fileHasher)
        {
            _fileHasher = fileHasher;
            _stringComparer = StringComparer.InvariantCultureIgnoreCase;
        }

        /// <inheritdoc />
        public override async Task<IReadOnlyCollection<IPluginMetaData>> FetchPluginDataAsync(CancellationToken cancellationToken = default)
        {
            // Yielding once hands control back to the caller before the list is read, so the
            // method always completes asynchronously.
            await Task.Yield();
            return _data.Select(CreatePluginMetaData).ToList();
        }

        private IPluginMetaData CreatePluginMetaData(PluginCacheItem arg)
        {
            // IsNoCatalog is true when ContractName is null, empty or only whitespace.
            var metaData = new PluginMetaData
            {
                PluginFile = arg.File,
                IsNoCatalog = string.IsNullOrWhiteSpace(arg.ContractName),
                FileHash = arg.Hash,
                Name = arg.Name,
                ContractName = arg.ContractName,
                Version = arg.Version,
                Group = arg.Group,
                Identity = arg.Identity,
                Description = arg.Description,
                PluginClassName = arg.PluginClassName,
                Publisher = arg.Publisher
            };
            // The record's lists are appended to the new metadata's containers, so the metadata
            // holds its own copies of the elements.
            metaData.CompatibleContextsContainer.AddRange(arg.Contexts);
            metaData.DependenciesContainer.AddRange(arg.Dependencies);
            return metaData;
        }

        /// <inheritdoc />
        public override async Task<IReadOnlyCollection<IPluginMetaData>> FetchPluginDataAsync(FileInfo file, CancellationToken cancellationToken = default)
        {
            // A record matches only when its path and its hash both equal those of the file now.
            // For example, after the file is rebuilt and its hash changes, this returns an empty
            // list until the file is stored again.
            var hash = await _fileHasher.GetFileHashAsync(file, cancellationToken);
            return _data
                .Where(x => _stringComparer.Equals(x.File, file.FullName) && _stringComparer.Equals(x.Hash, hash))
                .Select(CreatePluginMetaData)
                .ToList();
        }

        /// <inheritdoc />
        public override async Task ClearAsync(CancellationToken cancellationToken = default)
        {
            await Task.Yield();
            _data.Clear();
        }

        /// <inheritdoc />
        public override async Task<bool> IsFileInCacheAsync(FileInfo file, CancellationToken cancellationToken = default)
        {
            var hash = await _fileHasher.GetFileHashAsync(file, cancellationToken);
            // Uses the same path-and-hash rule as the file-based fetch, so a changed file reports
            // false.
            return _data.Any(x => _stringComparer.Equals(x.File, file.FullName) && _stringComparer.Equals(x.Hash, hash));
        }

        /// <inheritdoc />
        public override async Task RemovePluginInformationAsync(IPluginMetaData metaData, CancellationToken cancellationToken = default)
        {
            await Task.Yield();
            // A record is kept if any of the four keys differs, so only records matching all four
            // are removed. The list is then cleared and refilled with the survivors.
            var remaining = _data.Where(x => !_stringComparer.Equals(x.File, metaData.PluginFile)
                                             || !_stringComparer.Equals(x.Hash, metaData.FileHash)
                                             || x.Identity != metaData.Identity
                                             || !_stringComparer.Equals(x.PluginClassName, metaData.PluginClassName)).ToList();
            _data.Clear();
            _data.AddRange(remaining);
        }

        /// <inheritdoc />
        public override async Task StorePluginInformationAsync(IPluginMetaData metaData, CancellationToken cancellationToken = default)
        {
            await Task.Yield();

            // Records for the same file, identity and class but with another hash are earlier
            // builds of this plugin. Removing them leaves at most one hash per file, identity and
            // class.
            var outdatedItems = _data.Where(x => _stringComparer.Equals(x.File, metaData.PluginFile)
                                                 && !_stringComparer.Equals(x.Hash, metaData.FileHash)
                                                 && x.Identity == metaData.Identity
                                                 && _stringComparer.Equals(x.PluginClassName, metaData.PluginClassName)).ToArray();
            foreach (var outdatedItem in outdatedItems)
            {
                _data.Remove(outdatedItem);
            }

            // SingleOrDefault throws if two records share all four keys. This method reuses a
            // matching record instead of adding another one, so it never creates such a pair
            // itself.
            var cacheItem = _data.SingleOrDefault(x => _stringComparer.Equals(x.File, metaData.PluginFile)
                                                       && _stringComparer.Equals(x.Hash, metaData.FileHash)
                                                       && x.Identity == metaData.Identity
                                                       && _stringComparer.Equals(x.PluginClassName, metaData.PluginClassName));
            if (cacheItem is null)
            {
                cacheItem = new PluginCacheItem();
                _data.Add(cacheItem);
            }

            // The lists are cleared before being refilled, so storing the same plugin twice
            // replaces its contexts and dependencies rather than doubling them.
            cacheItem.Contexts.Clear();
            cacheItem.Contexts.AddRange(metaData.CompatibleContexts);
            cacheItem.Dependencies.Clear();
            cacheItem.Dependencies.AddRange(metaData.Dependencies);
            cacheItem.ContractName = metaData.ContractName;
            cacheItem.Description = metaData.Description;
            cacheItem.Group = metaData.Group;
            // The key fields are written as well, because a record that was just added starts
            // empty.
            cacheItem.Identity = metaData.Identity;
            cacheItem.PluginClassName = metaData.PluginClassName;
            cacheItem.Publisher = metaData.Publisher;
            cacheItem.Version = metaData.Version;
            cacheItem.File = metaData.PluginFile;
            cacheItem.Hash = metaData.FileHash;
            cacheItem.Name = metaData.Name;
        }

        /// <summary>
        /// A mutable record for one cached plugin. Contexts and Dependencies are get-only lists
        /// that are filled in place.
        /// </summary>
        private class PluginCacheItem
        {
            public string File { get; set; }

            public string Hash { get; set; }

            public XSemVersion Version { get; set; }

            public string Name { get; set; }

            public string ContractName { get; set; }

            public string PluginClassName { get; set; }

            public Guid Identity { get; set; }

            public Guid Group { get; set; }

            public string Description { get; set; }

            public string Publisher { get; set; }

            public IList<Guid> Contexts { get; } = new List<Guid>();

            public IList<PluginDependencyIdentifier> Dependencies { get; } = new List<PluginDependencyIdentifier>();
        }
    }
}
