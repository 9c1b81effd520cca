/*
 * Serves job log data from a local archive directory, where each job has a serialized JobEntry in
 * a .joblog file and a GZip-compressed JobLogEntry array in a .gz file, both named by the job id.
 * Job metadata and entry arrays are each held in a per-job cache with a five-minute sliding
 * expiration, so every counting method shares one deserialization of a job's entries through
 * LoadLogEntries. SearchJobs picks .joblog files by creation time, parses job ids from the file
 * names and loads each job through the same cache that LoadJobInternal uses. The directory path
 * comes from settings and is resolved once in the constructor.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Catel.Caching;
using Catel.Caching.Policies;
using Catel.IoC;
using Catel.Threading;
using Common.Logging;
using Torlenex.Projects.JobLog.Data;
using Torlenex.Projects.JobLog.ViewModels;
using Torlenex.Utils.Service;

namespace Torlenex.Projects.JobLog.Storages
{
    internal class FileJobLogStorageService : BaseJobLogStorageService
    {
        /// <summary>
        /// Whether the archive directory existed at construction; it is not checked again, so a
        /// directory created later is still reported as absent by ContainsLogs.
        /// </summary>
        private readonly bool _exists;
        private readonly string _storageLogPath;

        /// <summary>
        /// Keyed by job id; each read restarts the entry's five-minute window, so an entry leaves
        /// the cache only after five minutes without access.
        /// </summary>
        private readonly ICacheStorage<Guid, JobEntry> _jobEntryCacheStorage =
            new CacheStorage<Guid, JobEntry>(
                () => ExpirationPolicy.Sliding(TimeSpan.FromMinutes(5)));

        /// <summary>
        /// Holds a job's whole deserialized entry array; all count methods read from here, so
        /// repeated counts for one job within the window reuse the same array.
        /// </summary>
        private readonly ICacheStorage<Guid, JobLogEntry[]> _jobLogEntriesCacheStorage =
            new CacheStorage<Guid, JobLogEntry[]>(
                () => ExpirationPolicy.Sliding(TimeSpan.FromMinutes(5)));

        /// <summary>
        /// Guards SearchJobs; a second call made while the lock is held throws instead of waiting.
        /// </summary>
        private readonly Catel.Threading.SynchronizationContext _synchronizationContext =
            new Catel.Threading.SynchronizationContext();

        public FileJobLogStorageService()
        {
            _storageLogPath = Properties.Settings.Default.StoragePathLevel3;
            // Both sides are lowercased, so the placeholder matches in any casing; Regex.Replace
            // then swaps it with IgnoreCase, e.g. "$(programdatapath)\Logs" becomes the
            // ProgramDataPath of IPathService followed by "\Logs".
            if (_storageLogPath.ToLower().Contains("$(ProgramDatapath)".ToLower()))
            {
                var pathService = this.GetDependencyResolver().Resolve<IPathService>();
                _storageLogPath = Regex.Replace(_storageLogPath, @"\$\(ProgramDatapath\)",
                    pathService.ProgramDataPath, RegexOptions.IgnoreCase);
            }

            // A missing directory only logs a warning; the service is still constructed and
            // ContainsLogs returns false.
            _exists = Directory.Exists(_storageLogPath);
            if (!_exists) logger.WarnFormat("Kein Lokales Archiv Verfügbar");
        }

        /// <summary>
        /// Fetched from the LogManager on every access rather than stored in a field.
        /// </summary>
        private static ILog logger => LogManager.GetLogger(typeof(FileJobLogStorageService));

        public override bool ContainsLogs()
        {
            // Short-circuits on _exists so EnumerateFiles is never called on a missing directory;
            // Any stops as soon as one .joblog file is found.
            return _exists && Directory.EnumerateFiles(_storageLogPath, "*.joblog").Any();
        }

        public override async Task<int> CountCategories(Guid jobId,
            CancellationToken cancellationTokenSource)
        {
            // The count out value of LoadLogEntries is discarded; the PLINQ query honours the
            // token and throws OperationCanceledException once it is cancelled.
            return (await LoadLogEntries(jobId, out var _, cancellationTokenSource))
                .OfType<JobLogEntryCategoryData>()
                .AsParallel().WithCancellation(cancellationTokenSource).Count();
        }

        public override async Task<int> CountErrors(Guid jobId,
            CancellationToken cancellationTokenSource)
        {
            // OfType keeps entries of the JobLogEntryError type or any type derived from it.
            return (await LoadLogEntries(jobId, out var _, cancellationTokenSource))
                .OfType<JobLogEntryError>()
                .AsParallel().WithCancellation(cancellationTokenSource).Count();
        }

        public override async Task<int> CountMessages(Guid jobId,
            CancellationToken cancellationTokenSource)
        {
            // Counts every entry of any type, not just one subtype as the other counters do.
            return (await LoadLogEntries(jobId, out var _, cancellationTokenSource))
                .AsParallel().WithCancellation(cancellationTokenSource).Count();
        }

        public override async Task<int> CountNewCategories(Guid jobId,
            CancellationToken cancellationTokenSource)
        {
            // Category states are compared against Core.Saver.CategoryState while the product
            // counters use Core.Store.Model.ProductState; entries of other types are dropped by
            // OfType first.
            return (await LoadLogEntries(jobId, out var _, cancellationTokenSource))
                .OfType<JobLogEntryCategoryData>()
                .AsParallel()
                .WithCancellation(cancellationTokenSource)
                .Count(x => x.State == Core.Saver.CategoryState.New);
        }

        public override async Task<int> CountNewProducts(Guid jobId,
            CancellationToken cancellationTokenSource)
        {
            return (await LoadLogEntries(jobId, out var _, cancellationTokenSource))
                .OfType<JobLogEntryProductData>()
                .AsParallel()
                .WithCancellation(cancellationTokenSource)
                .Count(x => x.State == Core.Store.Model.ProductState.New);
        }

        public override async Task<int> CountProducts(Guid jobId,
            CancellationToken cancellationTokenSource)
        {
            return (await LoadLogEntries(jobId, out var _, cancellationTokenSource))
                .OfType<JobLogEntryProductData>()
                .AsParallel().WithCancellation(cancellationTokenSource).Count();
        }

        public override async Task<int> CountUnchangedCategories(Guid jobId,
            CancellationToken cancellationTokenSource)
        {
            return (await LoadLogEntries(jobId, out var _, cancellationTokenSource))
                .OfType<JobLogEntryCategoryData>()
                .AsParallel()
                .WithCancellation(cancellationTokenSource)
                .Count(x => x.State == Core.Saver.CategoryState.ExistingUnModified);
        }

        public override async Task<int> CountUnchangedProducts(Guid jobId,
            CancellationToken cancellationTokenSource)
        {
            return (await LoadLogEntries(jobId, out var _, cancellationTokenSource))
                .OfType<JobLogEntryProductData>()
                .AsParallel()
                .WithCancellation(cancellationTokenSource)
                .Count(x => x.State == Core.Store.Model.ProductState.ExistingUnModified);
        }

        public override async Task<int> CountUpdatedCategories(Guid jobId,
            CancellationToken cancellationTokenSource)
        {
            return (await LoadLogEntries(jobId, out var _, cancellationTokenSource))
                .OfType<JobLogEntryCategoryData>()
                .AsParallel()
                .WithCancellation(cancellationTokenSource)
                .Count(x => x.State == Core.Saver.CategoryState.ExistingModified);
        }

        public override async Task<int> CountUpdatedProducts(Guid jobId,
            CancellationToken cancellationTokenSource)
        {
            return (await LoadLogEntries(jobId, out var _, cancellationTokenSource))
                .OfType<JobLogEntryProductData>()
                .AsParallel()
                .WithCancellation(cancellationTokenSource)
                .Count(x => x.State == Core.Store.Model.ProductState.ExistingModified);
        }

        /// <summary>Categories whose state is none of the CategoryState members.</summary>
        public override async Task<int> CountUndefinedCategories(Guid jobId, CancellationToken cancellationTokenSource)
        {
            // A plain sequential count over the cached array; Enum.IsDefined is false for any
            // numeric state without a named member, e.g. one cast from an out-of-range integer.
            return (await LoadLogEntries(jobId, out _, cancellationTokenSource))
                .OfType<JobLogEntryCategoryData>()
                .Count(x => !Enum.IsDefined(typeof(Core.Saver.CategoryState), x.State));
        }

        /// <summary>Products whose state stayed Unkown.</summary>
        public override async Task<int> CountUndefinedProducts(Guid jobId, CancellationToken cancellationTokenSource)
        {
            // Only the single Unkown value is counted here; unnamed numeric states are not.
            return (await LoadLogEntries(jobId, out _, cancellationTokenSource))
                .OfType<JobLogEntryProductData>()
                .Count(x => x.State == Core.Store.Model.ProductState.Unkown);
        }

        public override Task<JobLogEntry[]> LoadLogEntries(Guid jobId, out int? count,
            CancellationToken cancellationTokenSource)
        {
            // count is always null here; callers get the total from the returned array's length.
            count = null;
            // On a cache miss FetchJobEntries runs, and its result, including the empty array it
            // returns for a missing or unreadable file, is what gets stored for this job id.
            return _jobLogEntriesCacheStorage.GetFromCacheOrFetchAsync(jobId,
                () => FetchJobEntries(jobId, cancellationTokenSource));
        }

        public override Task<JobEntry[]> SearchJobs(
            DateFormatFilter dateFilter,
            DateTime fromDate,
            string[] keywords,
            out int count,
            CancellationToken cancellationTokenSource,
            DateTime? toDate = null)
        {
            // Throws at once when another SearchJobs call still holds the lock, rather than
            // blocking.
            if (_synchronizationContext.IsLockAcquired)
            {
                throw new InvalidOperationException();
            }

            _synchronizationContext.Acquire();
            try
            {
                // compareValueEnd starts from toDate, defaulting to now, but is read only by the
                // relative ranges, which each overwrite it with the current UTC time.
                DateTime compareValue = fromDate;
                DateTime compareValueEnd = toDate.GetValueOrDefault(DateTime.UtcNow);
                switch (dateFilter)
                {
                    case DateFormatFilter.Last30Days:
                        // Relative ranges count back from fromDate, not from today: fromDate minus
                        // 30 days up to now, so fromDate equal to today gives the last 30 days.
                        compareValue = compareValue - TimeSpan.FromDays(30);
                        compareValueEnd = DateTime.UtcNow;
                        // Jumps to the shared branch that lists the files; the inner switch still
                        // sees the original dateFilter and applies the range filter there.
                        goto case DateFormatFilter.FilterYear;

                    case DateFormatFilter.Last90Days:
                        compareValue = compareValue - TimeSpan.FromDays(90);
                        compareValueEnd = DateTime.UtcNow;
                        goto case DateFormatFilter.FilterYear;

                    case DateFormatFilter.Last360Days:
                        compareValue = compareValue - TimeSpan.FromDays(360);
                        compareValueEnd = DateTime.UtcNow;
                        goto case DateFormatFilter.FilterYear;

                    case DateFormatFilter.FilterYear:
                    case DateFormatFilter.FilterMonth:
                    case DateFormatFilter.FilterDay:
                    case DateFormatFilter.Deactivate:
                        // Lists every .joblog file; any exception from here on is logged by the
                        // catch block and rethrown.
                        var directory = new DirectoryInfo(_storageLogPath);
                        var files = directory.EnumerateFiles("*.joblog");
                        switch (dateFilter)
                        {
                            case DateFormatFilter.Last30Days:
                            case DateFormatFilter.Last90Days:
                            case DateFormatFilter.Last360Days:
                                // Both bounds are inclusive and compare the file's creation time
                                // in UTC, not any time stored inside the job.
                                files = files.Where(x => x.CreationTimeUtc >= compareValue);
                                files = files.Where(x => x.CreationTimeUtc <= compareValueEnd);
                                goto case DateFormatFilter.Deactivate;

                            case DateFormatFilter.FilterYear:
                                // Only the calendar parts of fromDate matter for the Year, Month
                                // and Day filters; toDate is not consulted.
                                files = files.Where(entry =>
                                    entry.CreationTimeUtc.Year == compareValue.Year);
                                goto case DateFormatFilter.Deactivate;

                            case DateFormatFilter.FilterMonth:
                                files = files.Where(entry =>
                                    entry.CreationTimeUtc.Year == compareValue.Year &&
                                    entry.CreationTimeUtc.Month == compareValue.Month);
                                goto case DateFormatFilter.Deactivate;

                            case DateFormatFilter.FilterDay:
                                files = files.Where(entry =>
                                    entry.CreationTimeUtc.Year == compareValue.Year &&
                                    (entry.CreationTimeUtc.Month == compareValue.Month &&
                                     entry.CreationTimeUtc.Day == compareValue.Day));
                                goto case DateFormatFilter.Deactivate;
                            case DateFormatFilter.Deactivate:
                                // Materializes the filtered list once, so the count and the id
                                // projection below do not enumerate the directory twice.
                                files = files.ToArray();
                                count = files.Count();
                                // Task.WhenAll enumerates this sequence at once, so a file name
                                // that is not a Guid plus extension makes Guid.Parse throw
                                // FormatException inside the try; loaded jobs come back in file
                                // order, each from the metadata cache or read from disk.
                                return Task.WhenAll(files.Select(x =>
                                        Guid.Parse(x.Name.Replace(x.Extension, "")))
                                    .Select(x =>
                                        _jobEntryCacheStorage.GetFromCacheOrFetchAsync(x,
                                            () => FetchJob(x, cancellationTokenSource))));
                            default:
                                throw new ArgumentOutOfRangeException();
                        }

                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
            catch (Exception ex)
            {
                logger.ErrorFormat("Fehler beim Abruf der Logs", ex);
                throw;
            }
            finally
            {
                // Releases the lock when the method returns, which is as soon as the combined task
                // is handed back, not when the fetches finish.
                _synchronizationContext.Release();
            }
        }

        protected override Task<JobEntry> LoadJobInternal(Guid jobId,
            CancellationToken cancellationToken)
        {
            // Shares the metadata cache with SearchJobs, so a job found by a search is not read
            // from disk again within the window.
            return _jobEntryCacheStorage.GetFromCacheOrFetchAsync(jobId,
                () => FetchJob(jobId, cancellationToken));
        }

        private JobEntry FetchJob(Guid jobId, CancellationToken cancellationTokenSource)
        {
            // A missing .joblog file yields null rather than an exception; deserialization errors
            // are not caught and reach the caller.
            var file = new FileInfo(Path.Combine(_storageLogPath, $"{jobId}.joblog"));
            if (!file.Exists)
            {
                return null;
            }

            // The serializer is resolved from the dependency container on each call.
            var serializer = this.GetDependencyResolver().Resolve<ISerializerService>();
            using (var stream = file.OpenRead())
            {
                return serializer.Deserialize<JobEntry>(stream);
            }
        }

        private JobLogEntry[] FetchJobEntries(Guid jobId, CancellationToken cancellationTokenSource)
        {
            try
            {
                // Entries live in a separate compressed file with the .gz extension next to the
                // .joblog metadata file.
                var file = new FileInfo(Path.Combine(_storageLogPath, $"{jobId}.gz"));
                if (!file.Exists)
                {
                    return Enumerable.Empty<JobLogEntry>().ToArray();
                }

                var serializer = this.GetDependencyResolver().Resolve<ISerializerService>();
                // The GZipStream owns the opened file stream, so disposing it also closes the
                // file.
                using (var stream = new GZipStream(file.OpenRead(), CompressionMode.Decompress))
                {
                    return serializer.Deserialize<JobLogEntry[]>(stream);
                }
            }
            catch (Exception ex)
            {
                // Any failure, whether I/O, decompression or deserialization, is logged and turned
                // into an empty array, so the counters report zero instead of failing.
                logger.ErrorFormat("Fehler beim Laden Der datei", ex);

                return Enumerable.Empty<JobLogEntry>().ToArray();
            }
        }

        protected override void DisposeManaged()
        {
        }
    }
}
