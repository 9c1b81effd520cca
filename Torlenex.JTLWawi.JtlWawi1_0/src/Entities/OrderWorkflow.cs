using Torlenex.JTLWawi.Modell.Workflow;
using System.ComponentModel.DataAnnotations.Schema;


namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Event numbers below 100 cast directly. Any number of 100 or above always reads as
    /// Manuel.
    /// </summary>
    internal class OrderWorkflow : Workflow, IOrderWorkflow
    {
        [NotMapped]
        public NWorkflowOrderEvent Event
        {
            get { return EventNumber < 100 ? (NWorkflowOrderEvent) EventNumber : NWorkflowOrderEvent.Manuel; }
            set { EventNumber = (int) value; }
        }

        [NotMapped]
        public override NWorkflowObjektType ObjectType => NWorkflowObjektType.Order;
    }
}
