/*
 * Common settings, progress counters and helper services for a store service, plus ways to exclude
 * properties from processing.
 */
using System;
using System.Linq.Expressions;
using Catel;
using Catel.Services;
using Torlenex.Core.Saver;
using Torlenex.Utils;
using Torlenex.Utils.Service;

namespace Torlenex.Core.Store
{
    public interface IStoreService : IService, IDisposable
    {
        IStorageConfiguration Configuration { get; set; }

        string Tenant { get; set; }

        bool ForceUpdate { get; set; }

        int MaxThreadPoolSize { get; set; }

        double? ActionsPerSecond { get; set; }

        /// <summary>
        /// Total and Finished are read-only counters, and the ProgressChanged event uses an
        /// asynchronous handler type.
        /// </summary>
        int Total { get; }

        int Finished { get; }

        int MaxErrorRetry { get; set; }

        decimal AverageBufferPercent { get; set; }

        bool UseSystemLanguage { get; set; }

        bool ExecuteWorkflows { get; set; }

        IThreadPoolService ThreadPoolService { get; }

        IProgressTrackingService ProgressTrackingService { get; }

        IdentityToFind[] IdentifierFields { get; set; }

        void SetJobLogSession(IStorageLogSession session);

        event Torlenex.Utils.Service.AsyncEventHandler<ProgressChangedEventArgs> ProgressChanged;

        /// <summary>
        /// There are two ways to name an ignored property: a lambda over TEntity, or a
        /// MemberExpression directly. Both return a bool.
        /// </summary>
        bool IgnoreProperty<TEntity>(Expression<Func<TEntity, object>> expression) where TEntity : class;
        bool IgnoreProperty(MemberExpression expression);
    }
}
