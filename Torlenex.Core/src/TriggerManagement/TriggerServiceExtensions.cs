using System;
using Torlenex.Core.Plugin;
using Torlenex.Utils.Value;


namespace Torlenex.Core.TriggerManagement
{
    /// <summary>
    /// Generic wrappers that pass typeof(TJobPlugin) to the non-generic service calls; the plugin
    /// type must be a class implementing IServiceAddInPlugin.
    /// </summary>
    public static class TriggerServiceExtensions
    {
        /// <summary>
        /// Creates the trigger view model.
        /// </summary>
        /// <typeparam name="TJobPlugin">The type of the job plugin.</typeparam>
        /// <param name="triggerService">The trigger service.</param>
        /// <param name="triggerIdentity">The trigger identity.</param>
        /// <param name="jobIdentity">The job identity.</param>
        /// <param name="triggerDatAction">The trigger dat action.</param>
        /// <param name="triggerConfiguration">The trigger configuration.</param>
        /// <param name="tenantIdentifier">The tenant identifier.</param>
        public static ITriggerConfigurableViewModel CreateTriggerViewModel<TJobPlugin>(this ITriggerService triggerService, ITriggerIdentity triggerIdentity, IJobIdentity jobIdentity, Action<ITriggerData> triggerDatAction = null, object triggerConfiguration = null, object tenantIdentifier = null) where TJobPlugin : class, IServiceAddInPlugin
        {
            // triggerService is not checked here, so a null service throws NullReferenceException
            // rather than ArgumentNullException.
            return triggerService.CreateTriggerViewModel(typeof(TJobPlugin), triggerIdentity, jobIdentity, triggerDatAction, triggerConfiguration, tenantIdentifier);
        }

        /// <summary>
        /// Creates the trigger view model.
        /// </summary>
        /// <typeparam name="TJobPlugin">The type of the job plugin.</typeparam>
        /// <param name="triggerService">The trigger service.</param>
        /// <param name="triggerIdentity">The trigger identity.</param>
        /// <param name="jobIdentity">The job identity.</param>
        /// <param name="withManuelDirectStart">if set to <c>true</c> [with manuel direct start].</param>
        /// <param name="triggerDatAction">The trigger dat action.</param>
        /// <param name="triggerConfiguration">The trigger configuration.</param>
        /// <param name="tenantIdentifier">The tenant identifier.</param>
        public static ITriggerConfigurableViewModel CreateTriggerViewModel<TJobPlugin>(this ITriggerService triggerService, ITriggerIdentity triggerIdentity, IJobIdentity jobIdentity, bool withManuelDirectStart = false, Action<ITriggerData> triggerDatAction = null, object triggerConfiguration = null, object tenantIdentifier = null) where TJobPlugin : class, IServiceAddInPlugin
        {
            // A call that passes only the identities can match this overload as well as the first
            // one, so withManuelDirectStart may need to be named or given explicitly.
            return triggerService.CreateTriggerViewModel(typeof(TJobPlugin), triggerIdentity, jobIdentity, withManuelDirectStart, triggerDatAction, triggerConfiguration, tenantIdentifier);
        }

        /// <summary>
        /// Creates the start job trigger view model.
        /// </summary>
        /// <typeparam name="TJobPlugin">The type of the job plugin.</typeparam>
        /// <param name="triggerService">The trigger service.</param>
        /// <param name="triggerIdentity">The trigger identity.</param>
        /// <param name="jobIdentity">The job identity.</param>
        /// <param name="triggerDatAction">The trigger dat action.</param>
        /// <param name="tenantIdentifier">The tenant identifier.</param>
        public static ISimpleTriggerViewModel CreateStartJobTriggerViewModel<TJobPlugin>(this ITriggerService triggerService, ITriggerIdentity triggerIdentity, IJobIdentity jobIdentity, Action<ITriggerData> triggerDatAction = null, object tenantIdentifier = null) where TJobPlugin : class, IServiceAddInPlugin
        {
            // Has no triggerConfiguration parameter, unlike the other factories; the tenant is
            // still passed on.
            return triggerService.CreateStartJobTriggerViewModel(typeof(TJobPlugin), triggerIdentity, jobIdentity, triggerDatAction, tenantIdentifier);
        }

        /// <summary>
        /// Creates the trigger.
        /// </summary>
        /// <typeparam name="TJobPlugin">The type of the job plugin.</typeparam>
        /// <param name="triggerService">The trigger service.</param>
        /// <param name="triggerIdentity">The trigger identity.</param>
        /// <param name="jobIdentity">The job identity.</param>
        /// <param name="triggerDatAction">The trigger dat action.</param>
        /// <param name="triggerConfiguration">The trigger configuration.</param>
        /// <param name="tenantIdentifier">The tenant identifier.</param>
        public static ITrigger CreateTrigger<TJobPlugin>(this ITriggerService triggerService, ITriggerIdentity triggerIdentity, IJobIdentity jobIdentity, Action<ITriggerData> triggerDatAction = null, object triggerConfiguration = null, object tenantIdentifier = null) where TJobPlugin : class, IServiceAddInPlugin
        {
            // Creates the trigger itself rather than a view model; the arguments are passed on
            // unchanged.
            return triggerService.CreateTrigger(typeof(TJobPlugin), triggerIdentity, jobIdentity, triggerDatAction, triggerConfiguration, tenantIdentifier);
        }

        /// <summary>
        /// Creates the trigger identity.
        /// </summary>
        /// <param name="triggerService">The trigger service.</param>
        /// <param name="name">The name.</param>
        /// <param name="group">The group.</param>
        /// <exception cref="System.ArgumentNullException">triggerService</exception>
        /// <exception cref="System.ArgumentException">Argument is null or whitespace - name</exception>
        public static ITriggerIdentity CreateTriggerIdentity(this ITriggerService triggerService, string name, string group = null)
        {
            // Checked explicitly because extension methods can be called on a null receiver
            // without failing at the call.
            if (triggerService == null)
            {
                throw new ArgumentNullException("triggerService");
            }
            // Empty or whitespace-only names are rejected; the group may stay null.
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("Argument is null or whitespace", "name");
            }

            // The service is only validated, not used; the identity does not depend on it.
            return new TriggerIdentityImpl(name, group);
        }

        /// <summary>
        /// Creates the job identity.
        /// </summary>
        /// <param name="triggerService">The trigger service.</param>
        /// <param name="name">The name.</param>
        /// <param name="group">The group.</param>
        /// <exception cref="System.ArgumentNullException">triggerService</exception>
        /// <exception cref="System.ArgumentException">Argument is null or whitespace - name</exception>
        public static IJobIdentity CreateJobIdentity(this ITriggerService triggerService, string name, string group = null)
        {
            if (triggerService == null)
            {
                throw new ArgumentNullException("triggerService");
            }
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("Argument is null or whitespace", "name");
            }

            // Gives the same result as CreateJobIdentityExt with no description and no trigger
            // type.
            return new JobIdentityImpl(name, group);
        }

        /// <summary>
        /// Creates the job identity ext.
        /// </summary>
        /// <param name="triggerService">The trigger service.</param>
        /// <param name="name">The name.</param>
        /// <param name="group">The group.</param>
        /// <param name="description">The description.</param>
        /// <param name="triggerType">Type of the trigger.</param>
        /// <exception cref="System.ArgumentNullException">triggerService</exception>
        /// <exception cref="System.ArgumentException">Argument is null or whitespace - name</exception>
        public static IJobIdentity CreateJobIdentityExt(this ITriggerService triggerService, string name, string group = null, string description = null, int? triggerType = null)
        {
            if (triggerService == null)
            {
                throw new ArgumentNullException("triggerService");
            }
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("Argument is null or whitespace", "name");
            }
            
			// triggerType stays null unless the caller gives one.
			return new JobIdentityImpl(name, group, description, triggerType);
        }
    }
}
