// Small working replacement for Catel.Core, written from the callers: disposable base and tokens.
using System;

namespace Catel
{
    public abstract class Disposable : IDisposable
    {
        private readonly object _syncRoot = new object();

        ~Disposable()
        {
            Dispose(false);
        }

        public bool IsDisposed { get; private set; }

        protected void CheckDisposed()
        {
            if (IsDisposed)
            {
                throw new ObjectDisposedException(GetType().FullName);
            }
        }

        protected virtual void DisposeManaged()
        {
        }

        private void Dispose(bool disposing)
        {
            lock (_syncRoot)
            {
                if (IsDisposed)
                {
                    return;
                }

                try
                {
                    if (disposing)
                    {
                        DisposeManaged();
                    }
                }
                finally
                {
                    IsDisposed = true;
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public interface IDisposableToken<T> : IDisposable
    {
        T Instance { get; }
    }

    /// <summary>Runs an init action when created and a dispose action when disposed.</summary>
    public class DisposableToken<T> : Disposable, IDisposableToken<T>
    {
        private readonly Action<IDisposableToken<T>> _disposeAction;

        /// <summary>
        /// The tag argument is dropped in this stub and the token has no Tag property; Catel's
        /// token keeps the tag and exposes it through Tag.
        /// </summary>
        public DisposableToken(T instance, Action<IDisposableToken<T>> initialize, Action<IDisposableToken<T>> dispose, object tag = null)
        {
            Instance = instance;
            _disposeAction = dispose;
            initialize?.Invoke(this);
        }

        public T Instance { get; private set; }

        protected override void DisposeManaged()
        {
            _disposeAction?.Invoke(this);
            Instance = default(T);
            base.DisposeManaged();
        }
    }

    public class DisposableToken : DisposableToken<object>
    {
        public DisposableToken(object instance, Action<IDisposableToken<object>> initialize, Action<IDisposableToken<object>> dispose, object tag = null)
            : base(instance, initialize, dispose, tag)
        {
        }
    }

    public interface ILockable
    {
        object LockObject { get; }
    }

    public static class EventHandlerExtensions
    {
        public static bool SafeInvoke(this EventHandler handler, object sender)
        {
            if (handler == null)
            {
                return false;
            }

            handler(sender, EventArgs.Empty);
            return true;
        }

        public static bool SafeInvoke(this EventHandler handler, object sender, EventArgs e)
        {
            if (handler == null)
            {
                return false;
            }

            handler(sender, e);
            return true;
        }

        public static bool SafeInvoke<TEventArgs>(this EventHandler<TEventArgs> handler, object sender, TEventArgs e)
            where TEventArgs : EventArgs
        {
            if (handler == null)
            {
                return false;
            }

            handler(sender, e);
            return true;
        }

        public static bool SafeInvoke<TEventArgs>(this EventHandler<TEventArgs> handler, object sender, Func<TEventArgs> createEventArgs)
            where TEventArgs : EventArgs
        {
            if (handler == null)
            {
                return false;
            }

            handler(sender, createEventArgs());
            return true;
        }
    }
}
