using System;
using Catel;
using Catel.MVVM;

namespace Torlenex.Core.TriggerManagement
{
    using Catel.Data;

    /// <summary>
    /// Base class for the trigger view model.
    /// </summary>
    /// <seealso cref="ISimpleTriggerViewModel" />
    public abstract class SimpleBaseTriggerViewModel : ViewModelBase, ISimpleTriggerViewModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SimpleBaseTriggerViewModel"/> class.
        /// </summary>
        protected SimpleBaseTriggerViewModel(ITriggerService triggerService, ITriggerIdentity triggerIdentity, IJobIdentity jobIdentity, Action<ITriggerData> triggerDatAction, Type moduleType, object tenantIdentifier)
        {
            // Values are stored as given; none is checked for null here.
            this.TriggerService = triggerService;
            this.TriggerIdentity = triggerIdentity;
            this.JobIdentity = jobIdentity;
            this.TriggerDatAction = triggerDatAction;
            this.ModuleType = moduleType;
            this.TenantIdentifier = tenantIdentifier;
        }

        /// <summary>
        /// Gets the <see cref="ITriggerService"/> of this view model.
        /// </summary>
        /// <value>The <see cref="ITriggerService"/>.</value>
        protected ITriggerService TriggerService { get; }

        /// <summary>
        /// Gets the <see cref="ITriggerIdentity"/> of this view model.
        /// </summary>
        /// <value>The <see cref="ITriggerIdentity"/>.</value>
        protected ITriggerIdentity TriggerIdentity { get; }

        /// <summary>
        /// Gets the <see cref="IJobIdentity"/> of this view model.
        /// </summary>
        /// <value>The <see cref="IJobIdentity"/>.</value>
        protected IJobIdentity JobIdentity { get; }

        /// <summary>
        /// Gets the trigger data action of this view model.
        /// </summary>
        protected Action<ITriggerData> TriggerDatAction { get; }

        /// <summary>
        /// Gets the module type.
        /// </summary>
        public Type ModuleType { get; }

        public object TenantIdentifier { get; }

        /// <summary>
        /// Gets the <see cref="ITrigger" />
        /// </summary>
        /// <value>The <see cref="ITrigger" />.</value>
        public virtual ITrigger Trigger
        {
            get
            {
                // Passes the execute time as the trigger configuration; a null time leaves the
                // choice to the trigger service.
                return this.ModuleType != null ? this.TriggerService.CreateTrigger(this.ModuleType, this.TriggerIdentity, this.JobIdentity, this.TriggerDatAction, this.GetExecuteTime(), this.TenantIdentifier) : this.TriggerService.CreateTrigger(this.TriggerIdentity, this.JobIdentity, this.TriggerDatAction, this.GetExecuteTime());
            }
        }

        /// <summary>
        /// Gets the execute time for the start job view model.
        /// </summary>
        /// <returns>The execute time or <c>null</c> if not available.</returns>
        protected virtual DateTimeOffset? GetExecuteTime()
        {
            // Null unless a derived view model supplies an execute time.
            return null;
        }

        protected override void OnPropertyChanged(AdvancedPropertyChangedEventArgs e)
        {
            // The first property change turns validation back on, so suspended validation lasts
            // only until the user edits something.
            if (this.SuspendValidation)
            {
                this.SuspendValidation = false;
            }

            base.OnPropertyChanged(e);
        }
    }
}
