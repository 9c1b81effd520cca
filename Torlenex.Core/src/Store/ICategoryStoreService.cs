/*
 * Store service that builds a category tree from a KategoryItem and asynchronously returns the
 * resulting item.
 */
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Core.Saver;

namespace Torlenex.Core.Store
{
    public interface ICategoryStoreService : IStoreService
    {
        Task<KategoryItem> InitializeCategoryTree(KategoryItem item, ISeoConfiguration configuration = null, bool overwriteExistingCategoryData = false, CancellationToken? cancellationToken = null);
    }
}
