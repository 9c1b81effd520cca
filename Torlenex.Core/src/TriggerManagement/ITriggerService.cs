/*
 * Catel service that creates, looks up, serializes and removes scheduler triggers, builds the view
 * models used to configure or start them, and pauses or resumes every trigger at once. The factory
 * overloads differ by an optional module Type and tenant identifier and by whether a manual direct
 * start is offered. Trigger data is passed through an optional callback on ITriggerData, and a
 * configuration object can be handed over untyped.
 */
using System;
using System.ComponentModel;

using Catel.Services;

using Quartz;

namespace Torlenex.Core.TriggerManagement
{
    public interface ITriggerService : IService
    {
        ITriggerConfigurableViewModel CreateTriggerViewModel(Type moduleType, ITriggerIdentity triggerIdentity, IJobIdentity jobIdentity, Action<ITriggerData>? triggerDatAction = null, object? triggerConfiguration = null, object? tenantIdentifier = null);
        /// <summary>
        /// Same as the overload without the flag, plus withManuelDirectStart to offer a manual
        /// direct start.
        /// </summary>
        ITriggerConfigurableViewModel CreateTriggerViewModel(Type moduleType, ITriggerIdentity triggerIdentity, IJobIdentity jobIdentity, bool withManuelDirectStart = false, Action<ITriggerData>? triggerDatAction = null, object? triggerConfiguration = null, object? tenantIdentifier = null);
        ITriggerConfigurableViewModel CreateTriggerViewModel(ITriggerIdentity triggerIdentity, IJobIdentity jobIdentity, Action<ITriggerData>? triggerDatAction = null, object? triggerConfiguration = null);
        ITriggerConfigurableViewModel CreateTriggerViewModel(ITriggerIdentity triggerIdentity, IJobIdentity jobIdentity, bool withManuelDirectStart = false, Action<ITriggerData>? triggerDatAction = null, object? triggerConfiguration = null);
        ISimpleTriggerViewModel CreateStartJobTriggerViewModel(ITriggerIdentity triggerIdentity, IJobIdentity jobIdentity, Action<ITriggerData>? triggerDatAction = null);
        ISimpleTriggerViewModel CreateStartJobTriggerViewModel(Type moduleType, ITriggerIdentity triggerIdentity, IJobIdentity jobIdentity, Action<ITriggerData>? triggerDatAction = null, object? tenantIdentifier = null );
        ITrigger CreateTrigger(ITriggerIdentity triggerIdentity, IJobIdentity jobIdentity, Action<ITriggerData>? triggerDatAction = null, object? triggerConfiguration = null);
        ITrigger CreateTrigger(Type moduleType, ITriggerIdentity triggerIdentity, IJobIdentity jobIdentity, Action<ITriggerData>? triggerDatAction = null, object? triggerConfiguration = null, object? tenantIdentifier = null);
        /// <summary>
        /// The result may be null, so callers must check it before use.
        /// </summary>
        ITrigger? GetTrigger(ITriggerIdentity triggerIdentity);
        /// <summary>
        /// There are two serialization forms of the same config: XML text here and raw bytes below.
        /// </summary>
        string SerializeTriggerXml(ITriggerConfig config);
        byte[] SerializeTriggerBinary(ITriggerConfig config);
        bool RemoveTrigger(ITriggerIdentity triggerIdentity);
        /// <summary>
        /// Takes any object, including null, and answers whether this service can handle it as a
        /// trigger configuration.
        /// </summary>
        bool CanHandleTriggerConfiguration(object? triggerConfiguration);
        /// <summary>
        /// Obsolete with error set to true, so calls do not compile; the async pair below replaces
        /// both.
        /// </summary>
        [Obsolete("Use `ResumeAllAsync` instead. Will be removed in version 4.5.0.", true)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        void ResumeAll();
        [Obsolete("Use `PauseAllAsync` instead. Will be removed in version 4.5.0.", true)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        void PauseAll();

        System.Threading.Tasks.Task PauseAllAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));

        System.Threading.Tasks.Task ResumeAllAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    }
}
