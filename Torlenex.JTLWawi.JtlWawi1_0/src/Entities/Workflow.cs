/*
 * Maps a stored workflow row and exposes it through IWorkflow. Scalar columns hold its name, event
 * number, position, type, application and optional schedule values. Two child collections hold its
 * actions and conditions. Each collection is created lazily as an empty HashSet on first read and
 * has no setter, so callers always get a non-null collection and add to it rather than replace it.
 * The IWorkflow view of each collection is a CastCollection built once over the typed collection
 * and cached in its own field.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Workflow;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Workflow : EfBaseEntity, IWorkflow
    {
        public Workflow()
        {
        }

        public int Id { get; set; }
        public string Name { get; set; }
        public int EventNumber { get; set; }
        public NWorkflowConditionsSystem Conditions { get; set; }
        public int Pos { get; set; }
        public NWorkflowType Typ { get; set; }
        public NJtlApplication Application { get; set; }
        public NWorkflowSchedulerOption? SchedulerOption { get; set; }
        public System.DateTime? SchedulerTime { get; set; }
        public int? SchedulerHour { get; set; }
        public int? SchedulerMinute { get; set; }
        public int? SchedulerDayValue { get; set; }
        public int? SchedulerMonthValue { get; set; }
        public byte[] Rowversion { get; set; }

        /// <summary>
        /// Built on first read from WorkflowActions, which forces that collection into existence.
        /// It is then cached in _wrapperWorkflowActions, so later reads return the same wrapper
        /// instance. NotMapped keeps it out of the column mapping.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        System.Collections.Generic.IEnumerable<IWorkflowAction> IWorkflow.WorkflowActions
        {
            get => this._wrapperWorkflowActions
                   ?? ( this._wrapperWorkflowActions = new CastCollection<IWorkflowAction, WorkflowAction>(this.WorkflowActions));
        }

        private System.Collections.Generic.ICollection<Entities.WorkflowAction> _workflowActions;
        private System.Collections.Generic.ICollection<IWorkflowAction> _wrapperWorkflowActions;
        public virtual System.Collections.Generic.ICollection<Entities.WorkflowAction> WorkflowActions
        {
            get => this._workflowActions ?? (this._workflowActions = new System.Collections.Generic.HashSet<Entities.WorkflowAction>());
        }

        /// <summary>
        /// Has no setter and is never assigned in this class, so it reads as the default
        /// NWorkflowObjektType value unless a subclass overrides it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public virtual NWorkflowObjektType ObjectType { get; }

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        System.Collections.Generic.IEnumerable<IWorkflowCondition> IWorkflow.WorkflowConditions
        {
            get => this._wrapperWorkflowConditions
                   ?? ( this._wrapperWorkflowConditions = new CastCollection<IWorkflowCondition, WorkflowCondition>(this.WorkflowConditions));
        }

        private System.Collections.Generic.ICollection<Entities.WorkflowCondition> _workflowConditions;
        private System.Collections.Generic.ICollection<IWorkflowCondition> _wrapperWorkflowConditions;
        public virtual System.Collections.Generic.ICollection<Entities.WorkflowCondition> WorkflowConditions
        {
            get => this._workflowConditions ?? (this._workflowConditions = new System.Collections.Generic.HashSet<Entities.WorkflowCondition>());
        }
    }
}
