/*
 * Store service for supplier products that adds shop and visibility settings, workflow and
 * constraint flags, and an asynchronous method that processes a batch of SupplierProduct items
 * with an optional cancellation token.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Core.Store.Model;
#pragma warning disable 1591

namespace Torlenex.Core.Store
{
    public interface ISupplierProductStoreService : IStoreService
    {
        IEnumerable<int> Shops { get; set; }

        bool VisibleInShop { get; set; }

        bool AutoActivateNoteSupplierStockOnStock { get; set; }

        bool ExecuteProductChangedWorkflow { get; set; }

        bool AllowToCreateNewSupplierContraints { get; set; }

        Task ProcessSupplierProducts(IEnumerable<SupplierProduct> products, CancellationToken? cancellationToken = null);
    }
}
