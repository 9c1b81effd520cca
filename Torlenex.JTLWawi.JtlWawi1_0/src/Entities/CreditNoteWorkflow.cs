using Torlenex.JTLWawi.Modell.Workflow;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Event numbers below 100 cast straight to the enum. Any number of 100 or above reads as
    /// Manuel.
    /// </summary>
    internal class CreditNoteWorkflow : Workflow, ICreditNoteWorkflow
    {
        [NotMapped]
        public NWorkflowCreditNoteEvent Event
        {
            get { return EventNumber < 100 ? (NWorkflowCreditNoteEvent) EventNumber : NWorkflowCreditNoteEvent.Manuel; }
            // Setting Manuel stores its own enum value (100), which the getter reads back as Manuel.
            set { EventNumber = (int)value; }
        }

        [NotMapped]
        public override NWorkflowObjektType ObjectType => NWorkflowObjektType.CreditNote;
    }
}
