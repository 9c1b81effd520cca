/*
 * Reads job logs that are stored as GZip-compressed serialized arrays on database job rows, and
 * answers counting and search queries about them. One context from the factory serves every query.
 * LoadLogEntries is the single route to a job's entries: it checks a per-job cache first and only
 * on a miss calls FetchLogEntries, which inflates and deserializes the blob. Every Count method
 * builds on that cached array, so repeated counts for one job decompress it once while the entry
 * stays cached. SearchJobs queries job rows directly under a lock on the shared context and
 * returns only jobs that have a compressed log.
 */
using System;
using System.Data.Entity;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Catel.Caching;
using Catel.Caching.Policies;
using Catel.IoC;
using Common.Logging;
using Torlenex.Core.Saver;
using Torlenex.Core.Store.Model;
using Torlenex.Projects.JobLog.Data;
using Torlenex.Projects.JobLog.ViewModels;
using Torlenex.Utils.Service;

namespace Torlenex.Projects.JobLog.Storages
{
    /// <summary>
    /// Services below only consider job rows whose CompressedLog is set; ContainsLogs is the
    /// exception and checks for any row at all.
    /// </summary>
    internal class CompressedDatabaseJobLogStorageService : BaseJobLogStorageService
    {
        /// <summary>
        /// Created once in the constructor and disposed in DisposeManaged, so this service owns it;
        /// Entity Framework contexts are not thread-safe, which is why SearchJobs serializes its
        /// use.
        /// </summary>
        private readonly JobLogContext _context;
        /// <summary>
        /// Keyed by job id; with sliding expiration each read within ten minutes extends the
        /// entry's life, so an array idle for ten minutes is dropped and decompressed again on next
        /// use.
        /// </summary>
        private readonly ICacheStorage<Guid, JobLogEntry[]> _jobLogCacheStorage = new CacheStorage<Guid, JobLogEntry[]>(() => ExpirationPolicy.Sliding(TimeSpan.FromMinutes(10)));
        private readonly Catel.Threading.SynchronizationContext _synchronizationContext = new Catel.Threading.SynchronizationContext();

        public CompressedDatabaseJobLogStorageService(IJobLogContextFactory jobLogContextFactory)
        {
            if (jobLogContextFactory == null)
            {
                throw new ArgumentNullException(nameof(jobLogContextFactory));
            }

            // A null factory is rejected above, so the context is created only from a valid
            // factory.
            _context = jobLogContextFactory.Create();
        }

        private static ILog logger => LogManager.GetLogger(typeof(CompressedDatabaseJobLogStorageService));

        public override bool ContainsLogs()
        {
            // True when any job row exists, even one without a compressed log.
            return _context.JobEntries.Any();
        }

        public override async Task<int> CountCategories(Guid jobId, CancellationToken cancellationTokenSource)
        {
            // Loads (or takes from cache) the whole entry array, then filters by runtime type; for
            // example entries of two categories, one error and one product give 2 here.
            var logs = await LoadLogEntries(jobId, out _, cancellationTokenSource);
            var count = logs.OfType<JobLogEntryCategoryData>().AsParallel().WithCancellation(cancellationTokenSource).Count();
            return count;
        }

        public override async Task<int> CountErrors(Guid jobId, CancellationToken cancellationTokenSource)
        {
            var logs = await LoadLogEntries(jobId, out _, cancellationTokenSource);
            var count = logs.OfType<JobLogEntryError>().AsParallel().WithCancellation(cancellationTokenSource).Count();
            return count;
        }

        public override async Task<int> CountMessages(Guid jobId, CancellationToken cancellationTokenSource)
        {
            var logs = await LoadLogEntries(jobId, out _, cancellationTokenSource);
            // Counts every entry regardless of type, so it is the sum of all the typed counts plus
            // any other entry types.
            var count = logs.AsParallel().WithCancellation(cancellationTokenSource).Count();
            return count;
        }

        public override async Task<int> CountNewCategories(Guid jobId, CancellationToken cancellationTokenSource)
        {
            var logs = await LoadLogEntries(jobId, out _, cancellationTokenSource);
            // For categories in states New, New and ExistingModified this returns 2, while
            // CountUpdatedCategories returns 1.
            var count = logs.OfType<JobLogEntryCategoryData>().AsParallel().WithCancellation(cancellationTokenSource).Count(x=>x.State == CategoryState.New);
            return count;
        }

        public override async Task<int> CountNewProducts(Guid jobId, CancellationToken cancellationTokenSource)
        {
            var logs = await LoadLogEntries(jobId, out _, cancellationTokenSource);
            var count = logs.OfType<JobLogEntryProductData>().AsParallel().WithCancellation(cancellationTokenSource).Count(x => x.State == ProductState.New);
            return count;
        }

        public override async Task<int> CountProducts(Guid jobId, CancellationToken cancellationTokenSource)
        {
            var logs = await LoadLogEntries(jobId, out _, cancellationTokenSource);
            var count = logs.OfType<JobLogEntryProductData>().AsParallel().WithCancellation(cancellationTokenSource).Count();
            return count;
        }

        public override async Task<int> CountUnchangedCategories(Guid jobId, CancellationToken cancellationTokenSource)
        {
            var logs = await LoadLogEntries(jobId, out _, cancellationTokenSource);
            var count = logs.OfType<JobLogEntryCategoryData>().AsParallel().WithCancellation(cancellationTokenSource).Count(x => x.State == CategoryState.ExistingUnModified);
            return count;
        }

        public override async Task<int> CountUnchangedProducts(Guid jobId, CancellationToken cancellationTokenSource)
        {
            var logs = await LoadLogEntries(jobId, out _, cancellationTokenSource);
            var count = logs.OfType<JobLogEntryProductData>().AsParallel().WithCancellation(cancellationTokenSource).Count(x => x.State == ProductState.ExistingUnModified);
            return count;
        }

        public override async Task<int> CountUpdatedCategories(Guid jobId, CancellationToken cancellationTokenSource)
        {
            var logs = await LoadLogEntries(jobId, out _, cancellationTokenSource);
            var count = logs.OfType<JobLogEntryCategoryData>().AsParallel().WithCancellation(cancellationTokenSource).Count(x => x.State == CategoryState.ExistingModified);
            return count;
        }

        public override async Task<int> CountUpdatedProducts(Guid jobId, CancellationToken cancellationTokenSource)
        {
            var logs = await LoadLogEntries(jobId, out _, cancellationTokenSource);
            var count = logs.OfType<JobLogEntryProductData>().AsParallel().WithCancellation(cancellationTokenSource).Count(x => x.State == ProductState.ExistingModified);
            return count;
        }

        /// <summary>Categories whose state is none of the CategoryState members.</summary>
        public override async Task<int> CountUndefinedCategories(Guid jobId, CancellationToken cancellationTokenSource)
        {
            // Catches state values stored outside the enum's defined members, for example a number
            // with no matching CategoryState name after deserialization.
            return (await LoadLogEntries(jobId, out _, cancellationTokenSource))
                .OfType<JobLogEntryCategoryData>()
                .Count(x => !Enum.IsDefined(typeof(CategoryState), x.State));
        }

        /// <summary>Products whose state stayed Unkown.</summary>
        public override async Task<int> CountUndefinedProducts(Guid jobId, CancellationToken cancellationTokenSource)
        {
            // Unlike the category variant, this compares against one named member rather than
            // testing whether the value is defined.
            return (await LoadLogEntries(jobId, out _, cancellationTokenSource))
                .OfType<JobLogEntryProductData>()
                .Count(x => x.State == ProductState.Unkown);
        }

        public override Task<JobLogEntry[]> LoadLogEntries(Guid jobId, out int? count,
            CancellationToken cancellationTokenSource)
        {
            // This storage never reports a total here; callers always receive null.
            count = null;
            // On a cache miss the fetch runs FetchLogEntries, so exceptions from a missing row or
            // a bad blob surface through this call.
            return _jobLogCacheStorage.GetFromCacheOrFetchAsync(jobId, () =>
            {
                return FetchLogEntries(jobId);
            });
        }

        public override Task<JobEntry[]> SearchJobs(DateFormatFilter dateFilter, DateTime fromDate, string[] keywords, out int count, CancellationToken cancellationTokenSource,
            DateTime? toDate = null)
        {
            // A call made while the lock is already held is rejected immediately rather than
            // waiting for the lock to be released.
            if (_synchronizationContext.IsLockAcquired)
            {
                throw new InvalidOperationException();
            }
            
            _synchronizationContext.Acquire();
            try
            {
                // fromDate is the anchor for every filter; toDate only sets the end of the range
                // and is overwritten by the relative cases.
                var compareValue = fromDate;
                var compareValueEnd = toDate ?? DateTime.UtcNow;
                switch (dateFilter)
                {
                    case DateFormatFilter.Last30Days:
                        // The start is counted back from fromDate but the end is forced to now, so
                        // Last30Days with fromDate set to today covers the last 30 days up to the
                        // present moment, whatever toDate was.
                        compareValue = compareValue.AddDays(-30);
                        compareValueEnd = DateTime.UtcNow;
                        // Jumps into the shared query block; dateFilter still holds Last30Days
                        // there, so the inner switch applies the range filter, not the year
                        // filter.
                        goto case DateFormatFilter.FilterYear;

                    case DateFormatFilter.Last90Days:
                        compareValue = compareValue.AddDays(-90);
                        compareValueEnd = DateTime.UtcNow;
                        goto case DateFormatFilter.FilterYear;

                    case DateFormatFilter.Last360Days:
                        compareValue = compareValue.AddDays(-360);
                        compareValueEnd = DateTime.UtcNow;
                        goto case DateFormatFilter.FilterYear;

                    case DateFormatFilter.FilterYear:
                    case DateFormatFilter.FilterMonth:
                    case DateFormatFilter.FilterDay:
                    case DateFormatFilter.Deactivate:
                        // All branches share this block, so the CompressedLog filter, the count
                        // and the fetch are applied the same way whatever date filter is chosen.
                        var query = _context.JobEntries.AsQueryable();

                        switch (dateFilter)
                        {
                            case DateFormatFilter.Last30Days:
                            case DateFormatFilter.Last90Days:
                            case DateFormatFilter.Last360Days:
                                query = query.Where(x => x.StartDate >= compareValue);
                                query = query.Where(x => x.StartDate <= compareValueEnd);
                                break;

                            case DateFormatFilter.FilterYear:
                                // Only the year of fromDate matters here; its month and day are
                                // ignored.
                                query = query.Where(entry => entry.StartDate.Year == compareValue.Year);
                                break;

                            case DateFormatFilter.FilterMonth:
                                // Matches every job started in the same calendar month and year as
                                // fromDate.
                                query = query.Where(entry => entry.StartDate.Year == compareValue.Year &&
                                                             entry.StartDate.Month == compareValue.Month);
                                break;

                            case DateFormatFilter.FilterDay:
                                query = query.Where(entry => entry.StartDate.Year == compareValue.Year &&
                                                             entry.StartDate.Month == compareValue.Month &&
                                                             entry.StartDate.Day == compareValue.Day);
                                break;

                            case DateFormatFilter.Deactivate:
                                // No date restriction; only the CompressedLog filter below
                                // applies.
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }

                        query = query.Where(x => x.CompressedLog != null);
                        // Runs a separate COUNT query before the rows are fetched, both against
                        // the same filtered query.
                        count = query.Count();
                        // The fetch completes before finally releases the lock, so the shared
                        // context is free again once the method returns.
                        return Task.FromResult(query.ToArrayAsync(cancellationTokenSource).GetAwaiter().GetResult());
                }

                // Reached only for filter values not listed in the outer switch.
                throw new ArgumentOutOfRangeException();
            }
            catch (Exception exception)
            {
                // The exception is logged and rethrown unchanged, so callers still see the
                // original error.
                logger.ErrorFormat("Fehler beim Abruf der Logs", exception);
                throw;
            }
            finally
            {
                // Runs on success, error and the early throw for unknown filters alike, so the
                // lock is always given back once Acquire has run.
                _synchronizationContext.Release();
            }
        }

        protected override Task<JobEntry> LoadJobInternal(Guid jobId, CancellationToken cancellationToken)
        {
            // Returns null when no job with that id has a compressed log; more than one match
            // throws.
            return _context.JobEntries.SingleOrDefaultAsync(x => x.Id == jobId && x.CompressedLog != null, cancellationToken);
        }

        private JobLogEntry[] FetchLogEntries(Guid jobId)
        {
            var dep = this.GetDependencyResolver();
            // Single throws when no row with this id has a compressed log, so a job without one
            // fails here with an Entity Framework exception.
            var jobEntry = _context.JobEntries.Single(x => x.Id == jobId && x.CompressedLog != null);
            var compressedLog = jobEntry.CompressedLog;
            if (compressedLog == null)
            {
                throw new InvalidOperationException("Kein Komprimierter Log vorhanden");
            }

            // The serializer is resolved from the dependency resolver on each cache miss, not held
            // by the service.
            var serializerService = dep.Resolve<ISerializerService>();
            using var input = new MemoryStream(compressedLog);
            // The stream is read straight from the byte array, so the stored bytes must be a GZip
            // stream of the serializer's output for an entry array.
            using var gZipStream = new GZipStream(input, CompressionMode.Decompress);
            return serializerService.Deserialize<JobLogEntry[]>(gZipStream);
        }

        protected override void DisposeManaged()
        {
            // Cached entry arrays are not cleared here; only the database context is released.
            _context.Dispose();
        }
    }
}
