using System.Threading;
using System.Threading.Tasks;
using Catel.Services;

namespace Torlenex.Projects.NetStock.Core.Services.Fetcher
{
    /// <summary>
    /// The data fetcher interface.
    /// </summary>
    public interface IDataFetcher : IService
    {
        /// <summary>Whether the fetcher is in journaling mode.</summary>
        bool? IsHistory { get; }
        /// <summary>Fetches the async.</summary>
        /// <param name="tenantIdentifier">The tenant identifier.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns></returns>
        Task FetchAsync(object tenantIdentifier, CancellationToken cancellationToken = default(CancellationToken));
    }
}
