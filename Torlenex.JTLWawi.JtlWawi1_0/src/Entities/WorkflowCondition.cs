/*
 * Maps one condition of a workflow, pairing Property and CompareValue with an Operator. It links
 * to its Workflow and, through the nullable WorkflowPropertyId, optionally to a WorkflowProperty.
 * Both interface navigations convert through as casts, and PropertyObject is an unmapped value
 * kept only in memory.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Workflow;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class WorkflowCondition : EfBaseEntity, IWorkflowCondition
    {
        public WorkflowCondition()
        {
            // Pos starts at 0, the same as the int default, until the caller assigns a position.
            this.Pos = 0;
        }

        public int Id { get; set; }
        public int WorkflowId { get; set; }
        public string Property { get; set; }
        public NWorkflowConditionOperator Operator { get; set; }
        public string CompareValue { get; set; }
        [JtlFkSwitchNullableToZero]
        public int? WorkflowPropertyId { get; set; }
        public byte[] Rowversion { get; set; }
        public int Pos { get; set; }

        public virtual Workflow Workflow { get; set; }
        public virtual WorkflowProperty WorkflowProperty { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        IWorkflow IWorkflowCondition.Workflow
        {
            get => this.Workflow;
            set => this.Workflow = value as Workflow;
        }

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public object PropertyObject { get; set; }

        /// <summary>
        /// An IWorkflowProperty of any other class becomes null here, so WorkflowProperty is
        /// cleared instead of rejected.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        IWorkflowProperty IWorkflowCondition.WorkflowProperty
        {
            get => this.WorkflowProperty;
            set => this.WorkflowProperty = value as WorkflowProperty;
        }
    }
}
