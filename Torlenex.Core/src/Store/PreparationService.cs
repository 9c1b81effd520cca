using Torlenex.Utils.Service;
using System;
using System.Threading.Tasks;
using Catel.Threading;

namespace Torlenex.Core.Store
{
    /// <summary>
    /// Service for preparation purposes.
    /// </summary>
    public class PreparationService : BaseStoreService, IPreparationService
    {
        #region constructor

        /// <summary>
        /// The constructor is protected, so the class is only created through derived types even
        /// though it is not abstract.
        /// </summary>
        protected PreparationService(IThreadPoolService threadPoolService, IProgressTrackingService progressTrackingService) : base(threadPoolService, progressTrackingService)
        {
        }

        #endregion constructor

        /// <summary>
        ///     Enqueue an <paramref name="action" /> via <see cref="ThreadPoolService" />.
        /// </summary>
        /// <param name="action">The action to execute.</param>
        /// <returns>The enqueued task.</returns>
        public virtual ITask EnqueueTask(Action action)
        {
            // No disposal or start check is made here, unlike Process.
            return ThreadPoolService.Enqueue(action);
        }

        /// <summary>
        ///     Starts to process the products.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>The processing task.</returns>
        public virtual Task Process(System.Threading.CancellationToken? cancellationToken = null)
        {
            CheckDisposed();
            CheckStarted();
            if (cancellationToken is null)
                cancellationToken = System.Threading.CancellationToken.None;

            return StartProcessing(cancellationToken.Value);
        }
    }
}
