using System;
using System.Threading;

namespace Torlenex.Utils.Collection
{
    /// <summary>
    /// Base for the synchronized collections: reads may run together, a write runs alone.
    /// </summary>
    public abstract class Synchronized
    {
        private readonly ReaderWriterLockSlim _lock = new ReaderWriterLockSlim(LockRecursionPolicy.SupportsRecursion);

        /// <summary>Holds the read lock until the returned scope is disposed.</summary>
        protected IDisposable EnterReadScope()
        {
            _lock.EnterReadLock();
            return new Catel.DisposableToken(this, null, x => _lock.ExitReadLock());
        }

        /// <summary>Holds the write lock until the returned scope is disposed, so several calls run as one write.</summary>
        public IDisposable EnterWriteScope()
        {
            _lock.EnterWriteLock();
            return new Catel.DisposableToken(this, null, x => _lock.ExitWriteLock());
        }

        protected T Read<T>(Func<T> read)
        {
            _lock.EnterReadLock();
            try
            {
                return read();
            }
            finally
            {
                _lock.ExitReadLock();
            }
        }

        protected void Read(Action read)
        {
            Read(() =>
            {
                read();
                return true;
            });
        }

        protected T Write<T>(Func<T> write)
        {
            _lock.EnterWriteLock();
            try
            {
                return write();
            }
            finally
            {
                _lock.ExitWriteLock();
            }
        }

        protected void Write(Action write)
        {
            Write(() =>
            {
                write();
                return true;
            });
        }
    }
}
