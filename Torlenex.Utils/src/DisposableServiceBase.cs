/*
 * Combines Catel's Disposable with IService and names the service after its runtime type, so each
 * subclass reports its own class name.
 */
using Catel;
using Catel.Services;

namespace Torlenex.Utils
{
    public class DisposableServiceBase : Disposable, IService    {
        public string Name => GetType().Name;
    }
}
