using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Core.Store.Model;
using Torlenex.Utils.Service;

namespace Torlenex.Core.Store
{
    /// <seealso cref="Torlenex.Core.Store.BaseStoreService" />
    /// <seealso cref="Torlenex.Core.Store.IChararisticsStoreService" />
    public abstract class BaseChararisticsStoreService : BaseStoreService, IChararisticsStoreService
    {
        /// <summary>
        /// Prepares and creates archaristics of the specified preparedmerkmale.
        /// </summary>
        /// <param name="preparedMerkmale">The demanded merkmale.</param>
        /// <param name="cancellationToken">The cancellationToken.</param>
        public Task<IEnumerable<IChararistic>> PrepareChararicstics(IEnumerable<KeyValuePair<string, IEnumerable<string>>> preparedMerkmale, CancellationToken? cancellationToken = null)
        {
            // Same guard order as the category service: disposal is checked first, then start.
            this.CheckDisposed();
            this.CheckStarted();
            if (!cancellationToken.HasValue)
            {
                cancellationToken = CancellationToken.None;
            }
            return this.PrepareChararisticsInternal(preparedMerkmale, cancellationToken.Value);
        }

        /// <summary>
        /// Implementations always receive a non-null token, CancellationToken.None when the caller
        /// gave none.
        /// </summary>
        protected abstract Task<IEnumerable<IChararistic>> PrepareChararisticsInternal(IEnumerable<KeyValuePair<string, IEnumerable<string>>> preparedMerkmale, CancellationToken cancellationToken);

        /// <summary>
        /// Initializes a new instance of the <see cref="BaseChararisticsStoreService"/> class.
        /// </summary>
        /// <param name="threadPoolService">The thread pool service to create tasks.</param>
        /// <param name="progressTrackingService">The progress tracking service.</param>
        protected BaseChararisticsStoreService(IThreadPoolService threadPoolService, IProgressTrackingService progressTrackingService) : base(threadPoolService, progressTrackingService)
        {
        }
    }
}
