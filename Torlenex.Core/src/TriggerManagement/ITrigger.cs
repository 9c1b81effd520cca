/*
 * Handle to a scheduled trigger that is bound to a job identity and a trigger identity; typed
 * key/value data is written and read through it, and the trigger can be saved, asked for its state
 * or deleted asynchronously.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;

namespace Torlenex.Core.TriggerManagement
{
    public interface ITrigger
    {
        IJobIdentity JobIdentity { get; }
        ITriggerIdentity TriggerIdentity { get; }
        /// <summary>
        /// diagnosis data
        /// </summary>
        string Paused { get; set; }
        /// <summary>
        /// Returns an ITrigger, so setting data can be chained before SaveAsync.
        /// </summary>
        ITrigger SetData(Action<ITriggerData> dataAction);
        T GetData<T>(string key) where T : IConvertible;
        bool TryGetData<T>(string key, out T data) where T : IConvertible;
        /// <summary>
        /// Obsolete with error set to true, so any call fails to compile; use SaveAsync.
        /// </summary>
        [Obsolete("Use `SaveAsync` instead. Will be removed in version 4.3.0.", true)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task Save();

        Task SaveAsync(CancellationToken cancellationToken = default(CancellationToken));
        TriggerState GetState();
        [Obsolete("Use `DeleteAsync` instead. Will be removed in version 4.3.0.", true)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task Delete();

        Task DeleteAsync(CancellationToken cancellationToken = default(CancellationToken));
    }
}
