using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.Modell.Workflow;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Numbers below 100 cast to the enum. Any number of 100 or above reads as Manuel, so
    /// 150 gives Manuel.
    /// </summary>
    internal class ProductWorkflow : Workflow, IProductWorkflow
    {
        [NotMapped]
        public NWorkflowProductEvent Event
        {
            get { return EventNumber < 100 ? (NWorkflowProductEvent) EventNumber : NWorkflowProductEvent.Manuel; }
            set { EventNumber = (int) value; }
        }

        [NotMapped]
        public override NWorkflowObjektType ObjectType => NWorkflowObjektType.Product;
    }
}
