// Used by WarehouseManagementService.PublicMethods, the synchronous members of IWareHouseManagementRearrangementService.
namespace Torlenex.JTLWawi.JtlWawi1_0
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Runs asynchronous members synchronously.
    /// </summary>
    internal static class AsyncHelper
    {
        private static readonly TaskFactory TaskFactory = new TaskFactory(CancellationToken.None, TaskCreationOptions.None, TaskContinuationOptions.None, TaskScheduler.Default);

        /// <summary>
        /// Runs <paramref name="func"/> on the thread pool and blocks until its task has finished, so
        /// its continuations do not wait for the blocked caller's synchronization context. An
        /// exception of the task is thrown as it is, not wrapped in an AggregateException.
        /// </summary>
        public static TResult RunSync<TResult>(Func<Task<TResult>> func)
        {
            return TaskFactory.StartNew(func).Unwrap().GetAwaiter().GetResult();
        }
    }
}
