/*
 * Contract for a disposable backend that stores job logs, with its kind exposed through Type. It
 * searches jobs by date filter and keywords, and it loads a job, the job's log entries or a single
 * entry. It also returns per-job counts of messages, products, categories and errors, split by
 * state. Search and entry loading report a count through out parameters.
 */
using Catel.Services;
using System;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Projects.JobLog.Data;
using Torlenex.Projects.JobLog.ViewModels;

namespace Torlenex.Projects.JobLog.Storages
{
    internal interface IJobLogStorageService : IService, IDisposable
    {
        /// <summary>
        /// Gibt an ob es Logs gibt 
        /// </summary>
        /// <returns></returns>
        bool ContainsLogs();
        
        /// <summary>
        /// Identifies which storage kind implements this service.
        /// </summary>
        JobLogStorageTypes Type { get; }

        /// <summary>
        /// Versucht ein Job anhand von vordefinierten Daten zu finden.
        /// </summary>
        Task<JobEntry[]> SearchJobs(DateFormatFilter dateFilter, DateTime fromDate, string[] keywords, 
            out int count, CancellationToken cancellationTokenSource, DateTime? toDate = null);

        Task<int> CountMessages(Guid jobId, CancellationToken cancellationTokenSource);

        Task<int> CountUpdatedProducts(Guid jobId, CancellationToken cancellationTokenSource);
        
        Task<int> CountUnchangedProducts(Guid jobId, CancellationToken cancellationTokenSource);

        Task<int> CountCategories(Guid jobId, CancellationToken cancellationTokenSource);

        Task<int> CountNewCategories(Guid jobId, CancellationToken cancellationTokenSource);

        Task<int> CountUpdatedCategories(Guid jobId, CancellationToken cancellationTokenSource);

        Task<int> CountUnchangedCategories(Guid jobId, CancellationToken cancellationTokenSource);

        Task<int> CountErrors(Guid jobId, CancellationToken cancellationTokenSource);

        Task<int> CountNewProducts(Guid jobId, CancellationToken cancellationTokenSource);

        Task<int> CountProducts(Guid jobId, CancellationToken cancellationTokenSource);

        Task<JobEntry> LoadJob(Guid jobId, CancellationToken cancellationTokenSource);

        /// <summary>
        /// Out parameters must be assigned before the Task is returned, so count is available when
        /// the call returns, before the returned task has finished.
        /// </summary>
        Task<JobLogEntry[]> LoadLogEntries(Guid jobId, out int? count, CancellationToken cancellationTokenSource);

        Task<string[]> FetchKeyWords(string[] keywords, CancellationToken cancellationTokenSource);

        /// <summary>
        /// Builds a bindable view over the entries of the job with this Id.
        /// </summary>
        ICollectionView CreateCollectionView(Guid id, CancellationToken none);

        /// <summary>
        /// Needs both the entry Id and its job Id to load a single entry, and runs synchronously,
        /// unlike the other loaders.
        /// </summary>
        JobLogEntry LoadJobLogEntry(Guid logId, Guid jobId);
    }
}
