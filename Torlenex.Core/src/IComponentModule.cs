/*
 * Disposable module with start, stop and join lifecycle calls.
 */
using System;

namespace Torlenex.Core
{
    public interface IComponentModule : IDisposable
    {
        void Start();
        void Stop();
        void Join();
    }
    
}
