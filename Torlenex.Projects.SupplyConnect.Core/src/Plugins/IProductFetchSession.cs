using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Core.Store.Model;

namespace Torlenex.Projects.SupplyConnect.Plugins
{
    /// <summary>
    /// Session, which is used to determine all supplier-products, based on a previous batch of already identified entries
    /// </summary>
    /// <typeparam name="TProductTypeIn">The type of the product used to initialise this service</typeparam>
    /// <typeparam name="TProductTypeOut">The type of the output product</typeparam>
    public interface IProductFetchSession<in TProductTypeIn, out TProductTypeOut> : IDisposable where TProductTypeIn : BaseProduct
    {
        /// <summary>
        /// Fetches the products from the remote source, which were matched to existing products
        /// </summary>
        /// <param name="existingProducts">The valid products, which were matched against already known entities</param>
        /// <returns>The requested products</returns>
        IEnumerable<TProductTypeOut> Fetch(IEnumerable<TProductTypeIn> existingProducts);

        /// <summary>
        /// Marked as an error, so any call fails to compile; callers must use
        /// InitializeSessionAsync.
        /// </summary>
        [Obsolete("Use `InitializeSessionAsync` instead. Will be removed in version 1.7.0.", true)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task InitializeSession();

        /// <summary>
        /// The bool reports whether the session started; Fetch is expected only after it returns
        /// true.
        /// </summary>
        Task<bool> InitializeSessionAsync(CancellationToken cancellationToken = default);
    }
}
