/*
 * Maps one action row of a workflow. WorkflowId links it to its parent Workflow, Data holds its
 * stored string, and DataObject carries an unmapped in-memory object alongside it.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Workflow;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class WorkflowAction : EfBaseEntity, IWorkflowAction
    {
        public WorkflowAction()
        {
        }

        public int Id { get; set; }
        public int WorkflowId { get; set; }
        public string Data { get; set; }
        public int Pos { get; set; }
        public string Name { get; set; }
        public byte[] Rowversion { get; set; }

        public virtual Workflow Workflow { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public object DataObject { get; set; }

        /// <summary>
        /// The setter uses an as cast, so an IWorkflow that is not an entities Workflow sets the
        /// navigation to null rather than throwing.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        Modell.Workflow.IWorkflow IWorkflowAction.Workflow
        {
            get => this.Workflow;
            set => this.Workflow = value as Workflow;
        }
    }
}
