// Small working replacement for Catel.Core, written from the callers: an event handler whose
// invocation can be awaited (view model ClosedAsync, workspace RequestCloseAsync).
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Catel
{
    public delegate Task AsyncEventHandler<TEventArgs>(object sender, TEventArgs e) where TEventArgs : EventArgs;

    public static class AsyncEventHandlerExtensions
    {
        /// <summary>Runs every subscribed handler one after the other; false when nobody listens.</summary>
        public static async Task<bool> SafeInvokeAsync<TEventArgs>(this AsyncEventHandler<TEventArgs> handler, object sender, TEventArgs e)
            where TEventArgs : EventArgs
        {
            if (handler == null)
            {
                return false;
            }

            foreach (var single in handler.GetInvocationList().Cast<AsyncEventHandler<TEventArgs>>())
            {
                await single(sender, e).ConfigureAwait(false);
            }

            return true;
        }
    }
}
