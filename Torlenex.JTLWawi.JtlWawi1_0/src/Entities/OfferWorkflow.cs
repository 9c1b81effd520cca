using Torlenex.JTLWawi.Modell.Workflow;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Numbers below 100 cast to the enum. Any number of 100 or above is reported as
    /// Manuel.
    /// </summary>
    internal class OfferWorkflow : Workflow, IOfferWorkflow
    {
        [NotMapped]
        public NWorkflowOfferEvent Event
        {
            get { return EventNumber < 100 ? (NWorkflowOfferEvent) EventNumber : NWorkflowOfferEvent.Manuel; }
            set { EventNumber = (int) value; }
        }

        [NotMapped]
        public override NWorkflowObjektType ObjectType => NWorkflowObjektType.Offer;
    }
}
