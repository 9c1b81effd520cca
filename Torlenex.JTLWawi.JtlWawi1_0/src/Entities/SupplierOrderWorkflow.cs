using Torlenex.JTLWawi.Modell.Workflow;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Event numbers below 100 cast straight to the enum. Any value of 100 or above reads as
    /// Manuel, whatever its exact number.
    /// </summary>
    internal class SupplierOrderWorkflow : Workflow, ISupplierOrderWorkflow
    {
        [NotMapped]
        public NWorkflowSupplierOrderEvent Event
        {
            get { return EventNumber < 100 ? (NWorkflowSupplierOrderEvent) EventNumber  : NWorkflowSupplierOrderEvent.Manuel; }
            set { EventNumber = (int) value; }
        }

        [NotMapped]
        public override NWorkflowObjektType ObjectType => NWorkflowObjektType.SupplierOrder;
    }
}
