/*
 * Adds a FileInfo overload to the file hasher that hashes the file by its full path.
 */
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace Torlenex.Utils.Service.Extensions;

public static class FileHasherExtensions
{
    public static async Task<string> GetFileHashAsync(this IFileHasher fileHasher, FileInfo file, CancellationToken cancellationToken = default)
    {
        // Reading FullName on a null file throws before the hasher is ever reached.
        return await fileHasher.GetFileHashAsync(file.FullName, cancellationToken)
            .ConfigureAwait(false);
    }
}
