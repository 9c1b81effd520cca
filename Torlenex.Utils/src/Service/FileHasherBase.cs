/*
 * Abstract service base whose subclasses compute a file's hash as a string, asynchronously and
 * cancellably.
 */
using System.Threading;
using System.Threading.Tasks;
using Catel.Logging;
using Catel.Services;

namespace Torlenex.Utils.Service
{
    public abstract class FileHasherBase : ServiceBase, IFileHasher
    {

        #region Methoden

        public abstract Task<string> GetFileHashAsync(string file, CancellationToken cancellationToken = default);
        #endregion
    }
}
