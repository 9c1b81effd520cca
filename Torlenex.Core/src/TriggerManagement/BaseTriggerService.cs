using System;
using System.Threading;
using System.Threading.Tasks;
using Catel;
using Catel.Services;
using Catel.Threading;

namespace Torlenex.Core.TriggerManagement
{
    using System.ComponentModel;

    /// <summary>
    /// Service for creating triggers.
    /// </summary>
    public abstract class BaseTriggerService : ServiceBase, ITriggerService
    {
        /// <summary>
        /// Determines whether this instance can handle a trigger configuration.
        /// </summary>
        /// <param name="triggerConfiguration">The trigger configuration.</param>
        /// <returns><c>true</c> if this instance can handle the trigger configuration; otherwise, <c>false</c>.</returns>
        public bool CanHandleTriggerConfiguration(object triggerConfiguration)
        {
            // Public members forward to protected Internal methods, so derived services override
            // only those.
            return this.CanHandleTriggerConfigurationInternal(triggerConfiguration);
        }

        /// <summary>
        /// Creates a start job trigger view model.
        /// </summary>
        /// <param name="triggerIdentity">The trigger identity.</param>
        /// <param name="jobIdentity">The job identity.</param>
        /// <returns>View model that can be used to edit the configuration.</returns>
        public ISimpleTriggerViewModel CreateStartJobTriggerViewModel(ITriggerIdentity triggerIdentity, IJobIdentity jobIdentity, Action<ITriggerData> triggerDatAction = null)
        {
            return this.CreateStartJobTriggerViewModelInternal(triggerIdentity, jobIdentity, triggerDatAction);
        }

        /// <summary>
        /// Creates a start job trigger view model.
        /// </summary>
        /// <param name="triggerIdentity">The trigger identity.</param>
        /// <param name="jobIdentity">The job identity.</param>
        /// <returns>View model that can be used to edit the configuration.</returns>
        public ISimpleTriggerViewModel CreateStartJobTriggerViewModel(Type moduleType, ITriggerIdentity triggerIdentity, IJobIdentity jobIdentity, Action<ITriggerData> triggerDatAction = null, object tenantIdentifier = null)
        {
            return this.CreateStartJobTriggerViewModelInternal(moduleType, triggerIdentity, jobIdentity, triggerDatAction, tenantIdentifier);
        }

        /// <summary>
        /// Creates a trigger.
        /// </summary>
        /// <param name="triggerIdentity">The trigger identity.</param>
        /// <param name="jobIdentity">The job identity.</param>
        /// <param name="triggerConfiguration">The trigger configuration.</param>
        /// <returns><see cref="ITrigger" /> that can be used in a job.</returns>
        public ITrigger CreateTrigger(ITriggerIdentity triggerIdentity, IJobIdentity jobIdentity, Action<ITriggerData> triggerDatAction = null, object triggerConfiguration = null)
        {
            return this.CreateTriggerInternal(triggerIdentity, jobIdentity, triggerDatAction, triggerConfiguration);
        }

        /// <summary>
        /// Creates the trigger.
        /// </summary>
        /// <param name="moduleType">Type of the module.</param>
        /// <param name="triggerIdentity">The trigger identity.</param>
        /// <param name="jobIdentity">The job identity.</param>
        /// <param name="triggerConfiguration">The trigger configuration.</param>
        public ITrigger CreateTrigger(Type moduleType, ITriggerIdentity triggerIdentity, IJobIdentity jobIdentity, Action<ITriggerData> triggerDatAction = null, object triggerConfiguration = null, object tenantIdentifier = null)
        {
            return this.CreateTriggerInternal(moduleType, triggerIdentity, jobIdentity, triggerDatAction, triggerConfiguration, tenantIdentifier);
        }

        /// <summary>
        /// Creates a trigger view model.
        /// </summary>
        /// <param name="triggerIdentity">The trigger identity.</param>
        /// <param name="jobIdentity">The job identity.</param>
        /// <param name="triggerConfiguration">The trigger configuration.</param>
        /// <returns>View model that can be used to edit the configuration.</returns>
        public ITriggerConfigurableViewModel CreateTriggerViewModel(Type moduleType, ITriggerIdentity triggerIdentity, IJobIdentity jobIdentity, Action<ITriggerData> triggerDatAction = null, object triggerConfiguration = null, object tenantIdentifier = null)
        {
            return this.CreateTriggerViewModelInternal(moduleType, triggerIdentity, jobIdentity, triggerDatAction, triggerConfiguration, false, tenantIdentifier);
        }

        /// <summary>
        /// Creates a trigger view model.
        /// </summary>
        /// <param name="triggerIdentity">The trigger identity.</param>
        /// <param name="jobIdentity">The job identity.</param>
        /// <param name="triggerConfiguration">The trigger configuration.</param>
        /// <returns>View model that can be used to edit the configuration.</returns>
        public ITriggerConfigurableViewModel CreateTriggerViewModel(Type moduleType, ITriggerIdentity triggerIdentity, IJobIdentity jobIdentity, bool withManuelDirectStart = false, Action<ITriggerData> triggerDatAction = null, object triggerConfiguration = null, object tenantIdentifier = null)
        {
            return this.CreateTriggerViewModelInternal(moduleType, triggerIdentity, jobIdentity, triggerDatAction, triggerConfiguration, withManuelDirectStart, tenantIdentifier);
        }

        /// <summary>
        /// Creates a trigger view model.
        /// </summary>
        /// <param name="triggerIdentity">The trigger identity.</param>
        /// <param name="jobIdentity">The job identity.</param>
        /// <param name="triggerConfiguration">The trigger configuration.</param>
        /// <returns>View model that can be used to edit the configuration.</returns>
        public ITriggerConfigurableViewModel CreateTriggerViewModel(ITriggerIdentity triggerIdentity, IJobIdentity jobIdentity, Action<ITriggerData> triggerDatAction = null, object triggerConfiguration = null)
        {
            return this.CreateTriggerViewModelInternal(triggerIdentity, jobIdentity, triggerDatAction, triggerConfiguration, false);
        }

        /// <summary>
        /// Creates a trigger view model.
        /// </summary>
        /// <param name="triggerIdentity">The trigger identity.</param>
        /// <param name="jobIdentity">The job identity.</param>
        /// <param name="triggerConfiguration">The trigger configuration.</param>
        /// <returns>View model that can be used to edit the configuration.</returns>
        public ITriggerConfigurableViewModel CreateTriggerViewModel(ITriggerIdentity triggerIdentity, IJobIdentity jobIdentity, bool withManuelDirectStart, Action<ITriggerData> triggerDatAction = null, object triggerConfiguration = null)
        {
            return this.CreateTriggerViewModelInternal(triggerIdentity, jobIdentity, triggerDatAction, triggerConfiguration, withManuelDirectStart);
        }

        /// <summary>
        /// Gets a trigger for the specified identity.
        /// </summary>
        /// <param name="triggerIdentity">The trigger identity.</param>
        /// <returns><see cref="ITrigger" /> that can be used in a job or <c>null</c> if there is no trigger for the identity.</returns>
        public ITrigger GetTrigger(ITriggerIdentity triggerIdentity)
        {
            return this.GetTriggerInternal(triggerIdentity);
        }

        /// <summary>
        /// Pauses all triggers that are controlled by this service.
        /// </summary>
        public void PauseAll()
        {
            // Blocks the calling thread until the async pause finishes; calling this on a thread
            // whose synchronization context the pause needs can deadlock.
            this.PauseAllInternalAsync(CancellationToken.None).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Pauses all triggers that are controlled by this service.
        /// </summary>
        public async Task PauseAllAsync(CancellationToken cancellationToken = default(CancellationToken))
        {
            // ConfigureAwait(false) lets the continuation run on any thread, not the caller's
            // context.
            await this.PauseAllInternalAsync(cancellationToken)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// Removes a trigger for the specified identity.
        /// </summary>
        /// <param name="triggerIdentity">The trigger identity.</param>
        /// <returns><c>true</c> if the trigger has been removed; otherwise <c>false</c>.</returns>
        public bool RemoveTrigger(ITriggerIdentity triggerIdentity)
        {
            return this.RemoveTriggerInternal(triggerIdentity);
        }

        /// <summary>
        /// Resumes all triggers that are controlled by this service.
        /// </summary>
        public void ResumeAll()
        {
            // Blocks like PauseAll, with the same risk on a context-bound thread.
            this.ResumeAllInternalAsync(CancellationToken.None).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Resumes all triggers that are controlled by this service.
        /// </summary>
        public async Task ResumeAllAsync(CancellationToken cancellationToken = default(CancellationToken))
        {
            await this.ResumeAllInternalAsync(cancellationToken)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// Serializes the trigger configuration as a binary format.
        /// </summary>
        /// <param name="config">The configuration.</param>
        /// <returns>Serialized data.</returns>
        public byte[] SerializeTriggerBinary(ITriggerConfig config)
        {
            return this.SerializeTriggerBinaryInternal(config);
        }

        /// <summary>
        /// Serializes the trigger configuration as an XML format.
        /// </summary>
        /// <param name="config">The configuration.</param>
        /// <returns>Serialized configuration.</returns>
        public string SerializeTriggerXml(ITriggerConfig config)
        {
            return this.SerializeTriggerXmlInternal(config);
        }

        /// <summary>
        /// Creates a trigger view model.
        /// </summary>
        /// <param name="triggerIdentity">The trigger identity.</param>
        /// <param name="jobIdentity">The job identity.</param>
        /// <param name="triggerConfiguration">The trigger configuration.</param>
        /// <returns>View model that can be used to edit the configuration.</returns>
        protected virtual ITriggerConfigurableViewModel CreateTriggerViewModelInternal(Type moduleType, ITriggerIdentity triggerIdentity, IJobIdentity jobIdentity, 
            Action<ITriggerData> triggerDatAction, object triggerConfiguration, bool withManuelDirectStart, object tenantIdentifier = null)
        {
            // By default the module type and tenant identifier are dropped and the
            // module-independent overload is used; module-aware services override this.
            return CreateTriggerViewModelInternal(triggerIdentity, jobIdentity, triggerDatAction, triggerConfiguration, withManuelDirectStart);
        }

        /// <summary>
        /// Creates a start job trigger view model.
        /// </summary>
        /// <param name="triggerIdentity">The trigger identity.</param>
        /// <param name="jobIdentity">The job identity.</param>
        /// <returns>View model that can be used to edit the configuration.</returns>
        protected virtual ISimpleTriggerViewModel CreateStartJobTriggerViewModelInternal(Type moduleType, ITriggerIdentity triggerIdentity, IJobIdentity jobIdentity,
            Action<ITriggerData> triggerDatAction, object tenantIdentifier = null)
        {
            // By default the module type and tenant identifier are ignored.
            return CreateStartJobTriggerViewModelInternal(triggerIdentity, jobIdentity, triggerDatAction);
        }

        /// <summary>
        /// Creates a trigger.
        /// </summary>
        /// <param name="triggerIdentity">The trigger identity.</param>
        /// <param name="jobIdentity">The job identity.</param>
        /// <param name="triggerConfiguration">The trigger configuration.</param>
        /// <returns><see cref="ITrigger" /> that can be used in a job.</returns>
        protected virtual ITrigger CreateTriggerInternal(Type moduleType, ITriggerIdentity triggerIdentity, IJobIdentity jobIdentity,
            Action<ITriggerData> triggerDatAction, object triggerConfiguration, object tenantIdentifier = null)
        {
            // By default the module type and tenant identifier are ignored.
            return CreateTriggerInternal(triggerIdentity, jobIdentity, triggerDatAction, triggerConfiguration);
        }

        /// <summary>
        /// Creates a start job trigger view model.
        /// </summary>
        /// <param name="triggerIdentity">The trigger identity.</param>
        /// <param name="jobIdentity">The job identity.</param>
        /// <returns>View model that can be used to edit the configuration.</returns>
        protected abstract ISimpleTriggerViewModel CreateStartJobTriggerViewModelInternal(ITriggerIdentity triggerIdentity, IJobIdentity jobIdentity,
            Action<ITriggerData> triggerDatAction);

        /// <summary>
        /// Creates a trigger.
        /// </summary>
        /// <param name="triggerIdentity">The trigger identity.</param>
        /// <param name="jobIdentity">The job identity.</param>
        /// <param name="triggerConfiguration">The trigger configuration.</param>
        /// <returns><see cref="ITrigger" /> that can be used in a job.</returns>
        protected abstract ITrigger CreateTriggerInternal(ITriggerIdentity triggerIdentity, IJobIdentity jobIdentity, 
            Action<ITriggerData> triggerDatAction, object triggerConfiguration);

        /// <summary>
        /// Creates a trigger view model.
        /// </summary>
        /// <param name="triggerIdentity">The trigger identity.</param>
        /// <param name="jobIdentity">The job identity.</param>
        /// <param name="triggerConfiguration">The trigger configuration.</param>
        /// <returns>View model that can be used to edit the configuration.</returns>
        protected abstract ITriggerConfigurableViewModel CreateTriggerViewModelInternal(ITriggerIdentity triggerIdentity, IJobIdentity jobIdentity, 
            Action<ITriggerData> triggerDatAction, object triggerConfiguration, bool withManuelDirectStart);

        /// <summary>
        /// Determines whether this instance can handle a trigger configuration.
        /// </summary>
        /// <param name="triggerConfiguration">The trigger configuration.</param>
        /// <returns><c>true</c> if this instance can handle the trigger configuration; otherwise, <c>false</c>.</returns>
        protected virtual bool CanHandleTriggerConfigurationInternal(object triggerConfiguration)
        {
            // By default every configuration is accepted, including null.
            return true;
        }

        /// <summary>
        /// Gets a trigger for the specified identity.
        /// </summary>
        /// <param name="triggerIdentity">The trigger identity.</param>
        /// <returns><see cref="ITrigger" /> that can be used in a job or <c>null</c> if there is no trigger for the identity.</returns>
        protected abstract ITrigger GetTriggerInternal(ITriggerIdentity triggerIdentity);

        /// <summary>
        /// Pauses all triggers that are controlled by this service.
        /// </summary>
        [Obsolete("Use `PauseAllInternalAsync` instead. Will be removed in version 4.5.0.", true)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected virtual void PauseAllInternal()
        {
            
        }

        /// <summary>
        /// Pauses all triggers that are controlled by this service.
        /// </summary>
        protected virtual Task PauseAllInternalAsync(CancellationToken cancellationToken)
        {
            // By default pausing does nothing and finishes at once.
            return TaskHelper.Completed;
        }

        /// <summary>
        /// Removes a trigger for the specified identity.
        /// </summary>
        /// <param name="triggerIdentity">The trigger identity.</param>
        /// <returns><c>true</c> if the trigger has been removed; otherwise <c>false</c>.</returns>
        protected abstract bool RemoveTriggerInternal(ITriggerIdentity triggerIdentity);

        /// <summary>
        /// Resumes all triggers that are controlled by this service.
        /// </summary>
        [Obsolete("Use `ResumeAllInternalAsync` instead. Will be removed in version 4.5.0.", true)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected virtual void ResumeAllInternal()
        {

        }

        /// <summary>
        /// Resumes all triggers that are controlled by this service.
        /// </summary>
        protected virtual Task ResumeAllInternalAsync(CancellationToken cancellationToken)
        {
            // By default resuming does nothing and finishes at once.
            return TaskHelper.Completed;
        }

        /// <summary>
        /// Serializes the trigger configuration as a binary format.
        /// </summary>
        /// <param name="config">The configuration.</param>
        /// <returns>Serialized data.</returns>
        protected abstract byte[] SerializeTriggerBinaryInternal(ITriggerConfig config);

        /// <summary>
        /// Serializes the trigger configuration as an XML format.
        /// </summary>
        /// <param name="config">The configuration.</param>
        /// <returns>Serialized configuration.</returns>
        protected abstract string SerializeTriggerXmlInternal(ITriggerConfig config);
    }
}
