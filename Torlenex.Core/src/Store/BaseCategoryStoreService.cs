using System.Threading;
using System.Threading.Tasks;
using Torlenex.Core.Saver;
using Torlenex.Utils.Service;

namespace Torlenex.Core.Store
{
    /// <seealso cref="Torlenex.Core.Store.BaseStoreService" />
    /// <seealso cref="Torlenex.Core.Store.ICategoryStoreService" />
    public abstract class BaseCategoryStoreService : BaseStoreService, ICategoryStoreService
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BaseCategoryStoreService" /> class.
        /// </summary>
        /// <param name="threadPoolService">The thread pool service.</param>
        /// <param name="progressTrackingService">The progress tracking service.</param>
        protected BaseCategoryStoreService(IThreadPoolService threadPoolService, IProgressTrackingService progressTrackingService) : base(threadPoolService, progressTrackingService)
        {
        }

        /// <summary>
        /// Initialize the Category tree
        /// </summary>
        /// <param name="item"></param>
        /// <param name="configuration">optional seo configuration</param>
        /// <param name="overwriteExistingCategoryData">overwrites the already existing category data of JTL-Wawi</param>
        /// <param name="cancellationToken"></param>
        public Task<KategoryItem> InitializeCategoryTree(KategoryItem item, ISeoConfiguration configuration=null, bool overwriteExistingCategoryData = false, CancellationToken? cancellationToken = null)
        {
            // Calls before start or after disposal fail here, before the abstract implementation
            // runs.
            this.CheckDisposed();
            this.CheckStarted();

            // A missing token becomes None, so implementations always get a real token and cannot
            // cancel.
            if (!cancellationToken.HasValue)
            {
                cancellationToken = System.Threading.CancellationToken.None;
            }
            // The existing category data is left alone unless overwriteExistingCategoryData is
            // true.
            return this.InitializeCategoryTreeInternal(item, configuration, overwriteExistingCategoryData, cancellationToken.Value);
        }

        /// <summary>
        /// Initialize the Category tree
        /// </summary>
        /// <param name="item"></param>
        /// <param name="configuration">optional seo configuration</param>
        /// <param name="overwriteExistingCategoryData">overwrites the already existing category data of JTL-Wawi</param>
        /// <param name="cancellationToken"></param>
        protected abstract Task<KategoryItem> InitializeCategoryTreeInternal(KategoryItem item, ISeoConfiguration configuration, bool overwriteExistingCategoryData, CancellationToken cancellationToken);

    }
}
