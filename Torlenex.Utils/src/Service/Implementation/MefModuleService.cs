/*
 * Builds one MEF composition container over plug-in assemblies found through a list of folder
 * patterns. Initialize adds patterns and scans; Refresh scans the same patterns again. Both run
 * under one lock and share the set of files already seen, so each assembly file is offered to the
 * catalog at most once. Patterns resolve against the program folder, and a trailing * stands for
 * each immediate subfolder. Export lookups go straight to the container without taking the lock.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using Catel.IoC;
using Catel.Services;
using Common.Logging;
using Torlenex.Utils.PluginSystem.Impl;

namespace Torlenex.Utils.Service.Implementation
{
    /// <summary>
    /// One MEF container over the assemblies (*.dll, *.exe) of the plug-in folders. Each assembly
    /// is added through its own catalog, so one that cannot be loaded is logged and skipped
    /// instead of breaking the others.
    /// </summary>
    public class MefModuleService : ServiceBase, IMefModuleService
    {
        /// <summary>
        /// Guards _folderPatterns, _loadedFiles and additions to _catalog during Initialize and
        /// Refresh.
        /// </summary>
        private readonly object _lock = new object();
        /// <summary>
        /// The container reads from this aggregate, so assemblies added by a later scan become
        /// visible to later export lookups.
        /// </summary>
        private readonly AggregateCatalog _catalog = new AggregateCatalog();
        private readonly CompositionContainer _container;
        /// <summary>
        /// Patterns in insertion order without duplicates; an empty string stands for BasePath
        /// itself.
        /// </summary>
        private readonly List<string> _folderPatterns = new List<string>();
        /// <summary>
        /// Full paths compared case-insensitively; a file is recorded before it is tried, so a file
        /// that failed is not tried again on Refresh.
        /// </summary>
        private readonly HashSet<string> _loadedFiles = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        public MefModuleService()
        {
            // The second argument, isThreadSafe, is true, because export lookups run outside
            // _lock.
            _container = new CompositionContainer(_catalog, true);
        }

        /// <summary>
        /// Looked up through Common.Logging on every access.
        /// </summary>
        private static ILog Logger => LogManager.GetLogger(typeof(MefModuleService));

        /// <summary>The folder the relative plug-in folders are taken from: the program's folder, also inside an add-in's domain.</summary>
        protected virtual string BasePath => this.GetDependencyResolver().Resolve<IPathService>().BaseProgramPath;

        /// <summary>
        /// Same as the two-argument form without adding the base folder.
        /// </summary>
        public void Initialize(params string[] paths) => Initialize(false, paths);

        /// <summary>
        /// Can be called repeatedly: patterns accumulate, a null array counts as empty, null
        /// entries are skipped, and every known pattern is scanned again.
        /// </summary>
        public void Initialize(bool includeAppBasePath, params string[] paths)
        {
            lock (_lock)
            {
                // The empty pattern resolves to BasePath, which adds the program folder itself.
                if (includeAppBasePath && !_folderPatterns.Contains(string.Empty))
                {
                    _folderPatterns.Add(string.Empty);
                }

                foreach (var path in (paths ?? new string[0]).Where(x => x != null && !_folderPatterns.Contains(x)))
                {
                    _folderPatterns.Add(path);
                }

                LoadFolders();
            }
        }

        /// <summary>
        /// Rescans known patterns, which picks up new files and, for wildcard patterns, new
        /// subfolders.
        /// </summary>
        public void Refresh()
        {
            lock (_lock)
            {
                LoadFolders();
            }
        }

        /// <summary>
        /// With a null contractName, MEF uses the contract derived from T; Lazy values create the
        /// part only when Value is read.
        /// </summary>
        public IEnumerable<Lazy<T>> GetExports<T>(string contractName = null)
            => contractName == null ? _container.GetExports<T>() : _container.GetExports<T>(contractName);

        public IEnumerable<T> GetExportedValues<T>(string contractName = null)
            => contractName == null ? _container.GetExportedValues<T>() : _container.GetExportedValues<T>(contractName);

        /// <summary>
        /// MEF throws when there is not exactly one matching export.
        /// </summary>
        public T GetExportedValue<T>(string contractName = null)
            => contractName == null ? _container.GetExportedValue<T>() : _container.GetExportedValue<T>(contractName);

        /// <summary>The existing folders a pattern stands for.</summary>
        protected virtual IEnumerable<string> ResolveFolders(string pattern)
        {
            // Both slash kinds become the platform separator, so patterns written for one platform
            // resolve on the other.
            var normalized = pattern.Replace('\\', Path.DirectorySeparatorChar).Replace('/', Path.DirectorySeparatorChar);
            var wildcard = normalized.EndsWith(Path.DirectorySeparatorChar + "*") || normalized == "*";
            if (wildcard)
            {
                normalized = normalized.Substring(0, normalized.Length - 1).TrimEnd(Path.DirectorySeparatorChar);
            }

            // Rooted patterns are used as they are; Path.Combine with an empty part returns
            // BasePath unchanged.
            var folder = Path.IsPathRooted(normalized) ? normalized : Path.Combine(BasePath, normalized);
            if (!Directory.Exists(folder))
            {
                return Enumerable.Empty<string>();
            }

            // A wildcard yields only immediate subfolders, not deeper levels.
            return wildcard ? Directory.GetDirectories(folder) : new[] { folder };
        }

        private void LoadFolders()
        {
            // Runs under _lock from both callers; Distinct keeps two patterns naming the same
            // folder from scanning it twice.
            foreach (var folder in _folderPatterns.SelectMany(ResolveFolders).Distinct(StringComparer.OrdinalIgnoreCase))
            {
                // Only the top level of each folder is scanned, .dll files first and then .exe
                // files.
                var files = Directory.GetFiles(folder, "*.dll").Concat(Directory.GetFiles(folder, "*.exe"));
                // GetFullPath gives each file one key form before the check against _loadedFiles.
                foreach (var file in files.Select(Path.GetFullPath).Where(x => !_loadedFiles.Contains(x)))
                {
                    _loadedFiles.Add(file);
                    try
                    {
                        // A null catalog from MefAssemblyHelper.CreateSafeCatalog adds nothing,
                        // and the file stays recorded.
                        var assemblyCatalog = MefAssemblyHelper.CreateSafeCatalog(file);
                        if (assemblyCatalog != null)
                        {
                            _catalog.Catalogs.Add(assemblyCatalog);
                        }
                    }
                    catch (AggregateException exception)
                    {
                        // Only AggregateException is handled here; its inner messages are joined
                        // with "; " into one warning, and the loop continues with the next file.
                        Logger.WarnFormat("Die Datei '{0}' konnte nicht als Plugin geladen werden: {1}", file,
                            string.Join("; ", exception.InnerExceptions.Select(x => x.Message)));
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the container before the catalog it reads from.
        /// </summary>
        public void Dispose()
        {
            _container.Dispose();
            _catalog.Dispose();
        }
    }
}
