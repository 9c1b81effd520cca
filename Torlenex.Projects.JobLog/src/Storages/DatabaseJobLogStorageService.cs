/*
 * Serves job entries and their log entries from one Entity Framework context, created at
 * construction and kept until disposal; every count, load, search and view here runs against that
 * same context. The count methods share one shape: select a job's log entries, narrow them to one
 * entry subtype with OfType, optionally match a state, and count in the database. SearchJobs
 * builds a date-filtered job query through two nested switches, guarded by a lock flag so
 * overlapping searches fail fast instead of sharing the context. CreateCollectionView hands a
 * Telerik queryable view over the log-entry view set to the dispatcher thread.
 */
using System;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Catel;
using Catel.IoC;
using Catel.Services;
using Catel.Threading;
using Common.Logging;
using JetBrains.Annotations;
using Telerik.Windows.Data;
using Torlenex.Projects.JobLog.Data;
using Torlenex.Projects.JobLog.ViewModels;

namespace Torlenex.Projects.JobLog.Storages
{
    internal class DatabaseJobLogStorageService : BaseJobLogStorageService
    {
        /// <summary>
        /// Created once by the factory in the constructor and shared by every method; SearchJobs
        /// takes the lock below before using it.
        /// </summary>
        [NotNull]
        private readonly JobLogContext _context;

        [NotNull]
        private readonly IJobLogContextFactory _contextFactory;

        /// <summary>
        /// Its IsLockAcquired flag lets SearchJobs reject an overlapping call with an exception
        /// rather than wait for the lock.
        /// </summary>
        [NotNull]
        private readonly Catel.Threading.SynchronizationContext _synchronizationContext = new Catel.Threading.SynchronizationContext();

        public DatabaseJobLogStorageService([NotNull] IJobLogContextFactory contextFactory)
        {
            _contextFactory = contextFactory;
            _context = contextFactory.Create();
        }

        [NotNull]
        private static ILog logger => LogManager.GetLogger(typeof(DatabaseJobLogStorageService));

        /// <summary>
        /// Any() asks the database whether at least one job entry exists without loading rows.
        /// </summary>
        public override bool ContainsLogs() => _context.JobEntries.Any();

        /// <summary>
        /// Filters by job id first, then OfType narrows to the category subtype, so rows of other
        /// subtypes never reach CountAsync; the same pattern repeats in the counts below, and
        /// ConfigureAwait(false) keeps the continuation off the caller's context.
        /// </summary>
        public override async Task<int> CountCategories([NotNull] Guid jobId, CancellationToken cancellationTokenSource) => await _context.JobLogEntries
            .Where(x => x.JobEntry.Id == jobId)
            .OfType<JobLogEntryCategoryData>()
            .CountAsync(cancellationTokenSource).ConfigureAwait(false);

        public override async Task<int> CountErrors([NotNull] Guid jobId, CancellationToken cancellationTokenSource) => await _context.JobLogEntries
            .Where(x => x.JobEntry.Id == jobId)
            .OfType<JobLogEntryError>()
            .CountAsync(cancellationTokenSource).ConfigureAwait(false);

        /// <summary>
        /// Has no OfType step, so every entry subtype of the job is counted.
        /// </summary>
        public override async Task<int> CountMessages([NotNull] Guid jobId, CancellationToken cancellationTokenSource) => await _context.JobLogEntries
            .Where(x => x.JobEntry.Id == jobId)
            .CountAsync(cancellationTokenSource).ConfigureAwait(false);

        public override async Task<int> CountNewCategories([NotNull] Guid jobId, CancellationToken cancellationTokenSource) => await _context.JobLogEntries
            .Where(x => x.JobEntry.Id == jobId)
            .OfType<JobLogEntryCategoryData>()
            .CountAsync(x => x.State == Core.Saver.CategoryState.New, cancellationTokenSource).ConfigureAwait(false);

        public override async Task<int> CountNewProducts([NotNull] Guid jobId, CancellationToken cancellationTokenSource) => await _context.JobLogEntries
            .Where(x => x.JobEntry.Id == jobId)
            .OfType<JobLogEntryProductData>()
            .CountAsync(x => x.State == Core.Store.Model.ProductState.New, cancellationTokenSource).ConfigureAwait(false);

        public override async Task<int> CountProducts([NotNull] Guid jobId, CancellationToken cancellationTokenSource) => await _context.JobLogEntries
            .Where(x => x.JobEntry.Id == jobId)
            .OfType<JobLogEntryProductData>()
            .CountAsync(cancellationTokenSource).ConfigureAwait(false);

        public override async Task<int> CountUnchangedCategories([NotNull] Guid jobId, CancellationToken cancellationTokenSource) => await _context.JobLogEntries
            .Where(x => x.JobEntry.Id == jobId)
            .OfType<JobLogEntryCategoryData>()
            .CountAsync(x => x.State == Core.Saver.CategoryState.ExistingUnModified, cancellationTokenSource).ConfigureAwait(false);

        public override async Task<int> CountUnchangedProducts([NotNull] Guid jobId, CancellationToken cancellationTokenSource) => await _context.JobLogEntries
            .Where(x => x.JobEntry.Id == jobId)
            .OfType<JobLogEntryProductData>()
            .CountAsync(x => x.State == Core.Store.Model.ProductState.ExistingUnModified, cancellationTokenSource).ConfigureAwait(false);

        public override async Task<int> CountUpdatedCategories([NotNull] Guid jobId, CancellationToken cancellationTokenSource) => await _context.JobLogEntries
            .Where(x => x.JobEntry.Id == jobId)
            .OfType<JobLogEntryCategoryData>()
            .CountAsync(x => x.State == Core.Saver.CategoryState.ExistingModified, cancellationTokenSource).ConfigureAwait(false);

        public override async Task<int> CountUpdatedProducts([NotNull] Guid jobId, CancellationToken cancellationTokenSource) => await _context.JobLogEntries
            .Where(x => x.JobEntry.Id == jobId)
            .OfType<JobLogEntryProductData>()
            .CountAsync(x => x.State == Core.Store.Model.ProductState.ExistingModified, cancellationTokenSource).ConfigureAwait(false);

        /// <summary>Categories whose stored state is none of the CategoryState members.</summary>
        public override async Task<int> CountUndefinedCategories([NotNull] Guid jobId, CancellationToken cancellationTokenSource) => await _context.JobLogEntries
            .Where(x => x.JobEntry.Id == jobId)
            .OfType<JobLogEntryCategoryData>()
            .CountAsync(x => (int)x.State < 0 || (int)x.State > 2, cancellationTokenSource).ConfigureAwait(false);

        /// <summary>Products whose state stayed Unkown (0).</summary>
        public override async Task<int> CountUndefinedProducts([NotNull] Guid jobId, CancellationToken cancellationTokenSource) => await _context.JobLogEntries
            .Where(x => x.JobEntry.Id == jobId)
            .OfType<JobLogEntryProductData>()
            .CountAsync(x => x.State == Core.Store.Model.ProductState.Unkown, cancellationTokenSource).ConfigureAwait(false);

        /// <summary>
        /// GenerateView runs through InvokeIfRequired so the view is built on the dispatcher's
        /// thread; the local is read after that call, and stays null if the action has not run by
        /// then.
        /// </summary>
        public override ICollectionView CreateCollectionView(Guid id, CancellationToken none)
        {
            ICollectionView view = null;
            this.GetDependencyResolver().Resolve<IDispatcherService>().InvokeIfRequired(() =>
            {
                view = GenerateView(id);
            });

            return view;
        }
        
        /// <summary>
        /// SingleOrDefault yields null when no entry has logId and throws when more than one does.
        /// </summary>
        public override JobLogEntry LoadJobLogEntry(Guid logId, Guid jobId) => _context.JobLogEntries.SingleOrDefault(x => x.Id == logId);

        /// <summary>
        /// The out count must be set before the method returns, so it is taken with a separate
        /// synchronous query before the rows are fetched asynchronously; rows written between the
        /// two queries make count differ from the array length.
        /// </summary>
        public override Task<JobLogEntry[]> LoadLogEntries(Guid jobId, out int? count, CancellationToken cancellationTokenSource)
        {
            count = _context.JobLogEntries.Count(x => x.JobEntry.Id == jobId);

            return _context.JobLogEntries
                .Where(x => x.JobEntry.Id == jobId)
                .ToArrayAsync(cancellationTokenSource);
        }
        
        public override Task<JobEntry[]> SearchJobs(DateFormatFilter dateFilter, DateTime fromDate, string[] keywords, out int count, CancellationToken cancellationTokenSource, DateTime? toDate = null)
        {
            // An overlapping search gets an InvalidOperationException here, before the try, so it
            // is neither logged nor releases the other caller's lock.
            if (_synchronizationContext.IsLockAcquired)
            {
                throw new InvalidOperationException();
            }

            // The lock covers building the query, the synchronous count and the fetch, so the
            // shared context is free again once the method returns.
            _synchronizationContext.Acquire();
            try
            {
                var compareValue = fromDate;
                // The end bound falls back to the current UTC time when no toDate is given.
                var compareValueEnd = toDate ?? DateTime.UtcNow;
                IQueryable<JobEntry> entryQuery;

                // Each Last* case moves the start back from fromDate (not from now) and resets the
                // end to now, even if toDate was given, then jumps to the FilterYear label only to
                // share the query setup; for example, Last30Days with fromDate on day 40 of a year
                // starts the window at day 10.
                switch (dateFilter)
                {
                    case DateFormatFilter.Last30Days:
                        compareValue = compareValue.AddDays(-30);
                        compareValueEnd = DateTime.UtcNow;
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
                        entryQuery = _context.JobEntries.AsQueryable();
                        // Switches on the unchanged dateFilter, so a Last* filter lands on its
                        // range case here, not on the year case it jumped through.
                        switch (dateFilter)
                        {
                            case DateFormatFilter.Last30Days:
                            case DateFormatFilter.Last90Days:
                            case DateFormatFilter.Last360Days:
                                // Both bounds are inclusive.
                                entryQuery = entryQuery.Where(x => x.StartDate >= compareValue);
                                entryQuery = entryQuery.Where(x => x.StartDate <= compareValueEnd);
                                goto case DateFormatFilter.Deactivate;

                            case DateFormatFilter.FilterYear:
                                // Only fromDate's year is used; toDate plays no part in the year,
                                // month or day filters.
                                entryQuery = entryQuery.Where(entry => entry.StartDate.Year == compareValue.Year);
                                // Every date case ends at Deactivate, so the compressed-log
                                // filter, count and fetch run for all filters; Deactivate alone
                                // applies no date filter.
                                goto case DateFormatFilter.Deactivate;

                            case DateFormatFilter.FilterMonth:
                                entryQuery = entryQuery.Where(entry => entry.StartDate.Year == compareValue.Year && entry.StartDate.Month == compareValue.Month);
                                goto case DateFormatFilter.Deactivate;

                            case DateFormatFilter.FilterDay:
                                entryQuery = entryQuery.Where(entry => entry.StartDate.Year == compareValue.Year && entry.StartDate.Month == compareValue.Month && entry.StartDate.Day == compareValue.Day);
                                goto case DateFormatFilter.Deactivate;

                            case DateFormatFilter.Deactivate:
                                // Jobs with a compressed log are left out of every search, as in
                                // LoadJobInternal.
                                entryQuery = entryQuery.Where(x => x.CompressedLog == null);
                                count = entryQuery.Count();

                                // GetResult blocks the calling thread until the rows are loaded,
                                // and Task.FromResult wraps the finished array.
                                return Task.FromResult(entryQuery
                                    .ToArrayAsync(cancellationTokenSource).GetAwaiter().GetResult());

                            default:
                                throw new ArgumentOutOfRangeException();
                        }

                    default:
                        // Any value outside the listed members, such as an integer cast to the
                        // enum, ends here and is logged and rethrown by the catch below.
                        throw new ArgumentOutOfRangeException();
                }
            }
            catch (Exception exception)
            {
                // Failures inside the try, including unsupported filters and a cancelled fetch,
                // are logged, then rethrown unchanged by the throw below.
                logger.ErrorFormat("Fehler beim Abruf der Logs", exception);

                throw;
            }
            finally
            {
                // Releasing on both success and failure keeps a failed search from making every
                // later search throw.
                _synchronizationContext.Release();
            }
        }

        /// <summary>
        /// Yields null both for an unknown job and for a job whose log is compressed.
        /// </summary>
        protected override async Task<JobEntry> LoadJobInternal(Guid jobId, CancellationToken cancellationToken) => await _context.JobEntries
            .SingleOrDefaultAsync(x => x.Id == jobId && x.CompressedLog == null, cancellationToken).ConfigureAwait(false);

        /// <summary>
        /// After the base call, SaveChangesAsync persists every pending change the shared context
        /// tracks, not only those on result.
        /// </summary>
        protected override Task SetJobDeath(JobEntry result, CancellationToken cancellationTokenSource)
        {
            base.SetJobDeath(result, cancellationTokenSource);

            return _context.SaveChangesAsync(cancellationTokenSource);
        }

        private ICollectionView GenerateView(Guid id)
        {
            // Binds the view to the ObjectContext behind the DbContext and to the
            // JobLogEntriesView set by name, so renaming that property means changing this string
            // through nameof.
            var view = new QueryableEntityCollectionView<JobLogEntryView>(((System.Data.Entity.Infrastructure.IObjectContextAdapter)_context).ObjectContext, nameof(JobLogContext.JobLogEntriesView), null);
            // The equality filter on JobEntryId limits the view to the given job's rows.
            view.FilterDescriptors.Add(new FilterDescriptor(nameof(JobLogEntryView.JobEntryId), FilterOperator.IsEqualTo, id));
            return view;
        }

        /// <summary>
        /// Disposing the service disposes the shared context, so any later query through this
        /// service fails.
        /// </summary>
        protected override void DisposeManaged() => _context.Dispose();
    }
}
