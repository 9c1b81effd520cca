using System;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;

namespace Torlenex.Core.TriggerManagement
{
    /// <summary>
    /// Base class for the trigger view model with extended functionality.
    /// </summary>
    /// <typeparam name="TConfig">Type of the configuration.</typeparam>
    /// <seealso cref="ISimpleTriggerViewModel" />
    public abstract class BaseTriggerConfigurableViewModel<TConfig>
        : SimpleBaseTriggerViewModel, ITriggerConfigurableViewModel
        where TConfig : class, ITriggerConfig
    {
        /// <summary>
        /// Uses the given configuration if one is passed, otherwise creates a new TConfig through
        /// the type factory.
        /// </summary>
        protected BaseTriggerConfigurableViewModel(ITriggerService triggerService, TConfig config, ITriggerIdentity triggerIdentity,
            IJobIdentity jobIdentity, Action<ITriggerData> triggerDatAction, Type moduleType, object tenantIdentifier)
            : base(triggerService, triggerIdentity, jobIdentity, triggerDatAction, moduleType, tenantIdentifier)
        {
            this.Model = config ?? this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<TConfig>();
        }

        /// <summary>
        ///     Parameter Value
        /// </summary>
        public static readonly PropertyData ModelProperty = RegisterProperty<BaseTriggerConfigurableViewModel<TConfig>, TConfig>(x => x.Model);

        /// <summary>
        /// Gets the <see cref="ITrigger" />
        /// </summary>
        /// <value>The <see cref="ITrigger" />.</value>
        public override ITrigger Trigger
        {
            get
            {
                // View-model values are pushed into Model first, so the trigger is built from the
                // latest edits.
                this.UpdateExplicitViewModelToModelMappings();

                // A module type selects the module-aware CreateTrigger overload; without one the
                // plain overload is used.
                return this.ModuleType != null ? this.TriggerService.CreateTrigger(this.ModuleType, this.TriggerIdentity, this.JobIdentity, this.TriggerDatAction, this.Model, this.TenantIdentifier) : this.TriggerService.CreateTrigger(this.TriggerIdentity, this.JobIdentity, this.TriggerDatAction, this.Model);
            }
        }
        
        /// <summary>
        ///     Returns the configuration of the trigger.
        /// </summary>
        /// <value>The configuration of the trigger.</value>
        public virtual ITriggerConfig TriggerConfiguration
        {
            get
            {
                // Same flush as in Trigger, so callers get the configuration with current edits
                // applied.
                this.UpdateExplicitViewModelToModelMappings();

                return this.Model;
            }
        }
        
        /// <summary>
        ///     Parameter Value
        /// </summary>
        /// <value>The value.</value>
        [Model]
        public TConfig Model
        {
            get { return this.GetValue<TConfig>(ModelProperty); }
            // The private setter keeps Model fixed to the instance chosen in the constructor.
            private set { this.SetValue(ModelProperty, value); }
        }
    }
}
