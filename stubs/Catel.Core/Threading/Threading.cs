// Small working replacement for Catel.Core, written from the callers: a re-entrant lock context and task helpers.
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Catel.Threading
{
    /// <summary>A lock that one thread may take several times; each Acquire needs a Release.</summary>
    public class SynchronizationContext
    {
        private readonly object _lock = new object();
        private int _count;

        public bool IsLockAcquired => Monitor.IsEntered(_lock) || Volatile.Read(ref _count) > 0;

        public void Acquire()
        {
            Monitor.Enter(_lock);
            Interlocked.Increment(ref _count);
        }

        public void Release()
        {
            if (!Monitor.IsEntered(_lock))
            {
                return;
            }

            Interlocked.Decrement(ref _count);
            Monitor.Exit(_lock);
        }

        public IDisposable AcquireScope()
        {
            Acquire();
            return new DisposableToken<SynchronizationContext>(this, null, x => Release());
        }

        public void Execute(Action code)
        {
            Acquire();
            try
            {
                code();
            }
            finally
            {
                Release();
            }
        }

        public T Execute<T>(Func<T> code)
        {
            Acquire();
            try
            {
                return code();
            }
            finally
            {
                Release();
            }
        }
    }

    public static class TaskHelper
    {
        public static readonly Task Completed = Task.FromResult(true);
    }

    public static class TaskHelper<T>
    {
        public static Task<T> FromResult(T result) => Task.FromResult(result);
    }
}
