/*
 * Declares a Catel service that asynchronously computes a string hash for a file path and accepts
 * an optional cancellation token.
 */
using System.Threading;
using System.Threading.Tasks;
using Catel.Logging;
using Catel.Services;

namespace Torlenex.Utils.Service
{
    public interface IFileHasher : IService
    {
        Task<string> GetFileHashAsync(string file, CancellationToken cancellationToken = default);
    }
}
