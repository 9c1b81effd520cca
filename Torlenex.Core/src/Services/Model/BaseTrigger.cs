/*
 * Base for triggers in which saving and deleting go through public async wrappers that forward to
 * the abstract SaveInternalAsync and DeleteInternalAsync methods that subclasses implement. Data
 * access, both identities and the paused value are left to subclasses, and GetState reports None
 * unless a subclass overrides it. The older Delete and Save are marked obsolete as errors, so
 * calls to them don't compile, but they still forward without a cancellation token.
 */
using Catel;
using JetBrains.Annotations;
using System;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Core.TriggerManagement;

namespace Torlenex.Core.Services.Model
{
    /// <inheritdoc cref="ITrigger"/>
    public abstract class BaseTrigger : ITrigger
    {
        /// <inheritdoc />
        [CanBeNull]
        public virtual string Paused { get; set; }

        /// <inheritdoc />
        public abstract IJobIdentity JobIdentity { get; }

        /// <inheritdoc />
        public abstract ITriggerIdentity TriggerIdentity { get; }

        /// <inheritdoc />
        [Obsolete("Use `DeleteAsync` instead. Will be removed in version 4.3.0.", true)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public async Task Delete()
        {
            // Forwards with CancellationToken.None, so a delete started this way can't be
            // cancelled.
            await DeleteInternalAsync(CancellationToken.None).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async Task DeleteAsync(CancellationToken cancellationToken = default)
        {
            await DeleteInternalAsync(cancellationToken).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public abstract T GetData<T>(string key) where T : IConvertible;

        /// <inheritdoc />
        public abstract ITrigger SetData(Action<ITriggerData> dataAction);

        /// <inheritdoc />
        public virtual TriggerState GetState()
        {
            // Subclasses that track state override this; the base version always reports None.
            return TriggerState.None;
        }

        /// <inheritdoc />
        public abstract bool TryGetData<T>(string key, out T data) where T : IConvertible;

        /// <inheritdoc />
        [Obsolete("Use `SaveAsync` instead. Will be removed in version 4.3.0.", true)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public async Task Save()
        {
            await SaveInternalAsync(CancellationToken.None).ConfigureAwait(false);
        }

        /// <inheritdoc />
        public async Task SaveAsync(CancellationToken cancellationToken = default)
        {
            // ConfigureAwait(false) lets the continuation run without returning to the caller's
            // synchronization context.
            await this.SaveInternalAsync(cancellationToken).ConfigureAwait(false);
        }

        /// <inheritdoc cref="SaveAsync"/>
        protected abstract Task SaveInternalAsync(CancellationToken none);

        /// <inheritdoc cref="DeleteAsync"/>
        protected abstract Task DeleteInternalAsync(CancellationToken cancellationToken);
    }
}
