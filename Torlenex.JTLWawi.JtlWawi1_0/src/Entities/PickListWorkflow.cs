/*
 * Gives a pick-list workflow its event enum by a plain cast of EventNumber both ways, with no
 * cutoff at 100, and fixes ObjectType to PickList.
 */
using Torlenex.JTLWawi.Modell.Workflow;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    internal class PickListWorkflow : Workflow, IPickListWorkflow
    {
        [NotMapped]
        public NWorkflowPickListEvent Event
        {
            get { return (NWorkflowPickListEvent) EventNumber; }
            set { EventNumber = (int) value; }
        }

        [NotMapped]
        public override NWorkflowObjektType ObjectType => NWorkflowObjektType.PickList;
    }
}
