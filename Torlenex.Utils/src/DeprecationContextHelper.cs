/*
 * Guards async calls against re-entry per method group name: while a call for a name is running,
 * further calls with that name are skipped rather than queued. A shared dictionary holds one
 * running flag per name, and a Catel SynchronizationContext scope is held around each
 * check-and-set and each reset.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading.Tasks;
using Catel.Threading;

namespace Torlenex.Utils
{
    public sealed class DeprecationContextHelper
    {
        private readonly IDictionary<string, bool>
            _protectionLocks = new ConcurrentDictionary<string, bool>();

        private readonly SynchronizationContext
            _synchronizationContext = new SynchronizationContext();
        
        public async Task ExecuteRecursionSafeAsync(string methodGroup, 
            Func<Task> function)
        {
            if (methodGroup == null)
                throw new ArgumentNullException("methodGroup");
            if (function == null)
            {
                throw new ArgumentNullException("function");
            }

            using (_synchronizationContext.AcquireScope())
            {
                // The check and the set happen inside one scope, so two callers cannot both see
                // the flag as false and both start the function.
                if (_protectionLocks.TryGetValue(methodGroup, out var am) && am)
                    return;

                _protectionLocks[methodGroup] = true;
            }

            try
            {
                // ConfigureAwait(true) resumes on the captured context once the function
                // completes.
                await function().ConfigureAwait(true);
            }
            finally
            {
                // The flag is cleared in finally, so a function that throws does not block its
                // group for good; the exception still reaches the caller.
                using (_synchronizationContext.AcquireScope())
                {
                    _protectionLocks[methodGroup] = false;
                }
            }
        }

        public async Task<T> ExecuteRecursionSafeAsync<T>(string methodGroup, Func<Task<T>> function)
        {
            if (methodGroup == null)
                throw new ArgumentNullException("methodGroup");
            if (function == null)
            {
                throw new ArgumentNullException("function");
            }

            using (_synchronizationContext.AcquireScope())
            {
                // A skipped call returns default(T), which callers cannot tell apart from a real
                // default result.
                if (_protectionLocks.TryGetValue(methodGroup, out var am) && am)
                    return default(T);

                _protectionLocks[methodGroup] = true;
            }

            try
            {
                return await function().ConfigureAwait(true);
            }
            finally
            {
                using (_synchronizationContext.AcquireScope())
                {
                    _protectionLocks[methodGroup] = false;
                }
            }
        }
    }
}
