/*
 * A plugin whose RegisterServices runs asynchronously with an optional tag and a nullable
 * cancellation token.
 */
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Utils.PluginSystem;

namespace Torlenex.Core.Store
{
    public interface IStoragePlugin : IBasePlugin
    {
        Task RegisterServices(object tag = null, CancellationToken? cancellationToken = null);
    }
}
