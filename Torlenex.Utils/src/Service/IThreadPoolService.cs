/*
 * Declares a named, disposable Catel work queue. Enqueue wraps actions or object-returning
 * functions as ITask items, and StartProcessing runs them asynchronously with an optional token.
 * Its settings cover buffer size and average buffer percent, maximum pool size, an optional
 * ActionsPerSecond value, error retries, working mode, continuous processing, sleeping steps and
 * an attached progress tracking.
 */
using Catel.Services;
using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;
using Catel;
using Catel.IoC;

namespace Torlenex.Utils.Service
{
    public interface IThreadPoolService : IService, System.IDisposable
    {
        string Name { get; }

        IProgressTrackingService ProgressTrackingService { get; set; }

        int ExecutionPoolBufferSize { get; set; }

        decimal AverageBufferPercent { get; set; }

        int MaxThreadPoolSize { get; set; }

        double? ActionsPerSecond { get; set; }

        int MaxErrorRetry { get; set; }

        QueueWorkingMode WorkingMode { get; set; }

        bool ContinuousProcessing { get; set; }

        double CurrentActionsPerSecond { get; }

        bool IsStarted { get; }

        ITask Enqueue(Action action);

        ITask Enqueue(Func<object> func);

        Task StartProcessing(CancellationToken? cancellationToken = null);

        Stepper<int> ThreadSleepingSteps { get; set; }
    }
}
