using Torlenex.JTLWawi.Modell.Workflow;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Numbers below 100 map to the enum directly. Any number of 100 or above is read back as
    /// Manuel.
    /// </summary>
    internal class DeliverySlipWorkflow : Workflow, IDeliverySlipWorkflow
    {
        [NotMapped]
        public NWorkflowDeliverySlipEvent Event
        {
            get { return EventNumber < 100 ? (NWorkflowDeliverySlipEvent) EventNumber : NWorkflowDeliverySlipEvent.Manuel; }
            set { EventNumber = (int) value; }
        }

        [NotMapped]
        public override NWorkflowObjektType ObjectType => NWorkflowObjektType.DeliverySlip;
    }
}
