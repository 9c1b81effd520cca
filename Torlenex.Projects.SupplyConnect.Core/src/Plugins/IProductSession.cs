using System;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;

namespace Torlenex.Projects.SupplyConnect.Plugins
{
    /// <summary>
    /// Remote fetch session to include product data from remote sources
    /// </summary>
    public interface IProductSession : IDisposable
    {
        /// <summary>
        /// Gets the count of items to fetch
        /// </summary>
        int TotalItems { get; }

        /// <summary>
        /// Marked as an error, so any call fails to compile.
        /// </summary>
        [Obsolete("Use `InitializeSessionAsync` instead. Will be removed in version 1.7.0.", true)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task InitializeSession();

        /// <summary>
        /// The bool reports whether the session is ready; TotalItems and fetching follow only after
        /// true.
        /// </summary>
        Task<bool> InitializeSessionAsync(CancellationToken cancellationToken = default);
    }
}
