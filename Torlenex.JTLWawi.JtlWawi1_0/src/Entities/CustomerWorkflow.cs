using Torlenex.JTLWawi.Modell.Workflow;
using System.ComponentModel.DataAnnotations.Schema;


namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Event numbers below 100 cast straight to the enum. Anything of 100 or above reads as
    /// Manuel, so those numbers lose their exact value.
    /// </summary>
    internal class CustomerWorkflow : Workflow, ICustomerWorkflow
    {
        [NotMapped]
        public NWorkflowCustomerEvent Event
        {
            get { return EventNumber < 100 ? (NWorkflowCustomerEvent) EventNumber : NWorkflowCustomerEvent.Manuel; }
            set { EventNumber = (int) value; }
        }

        [NotMapped]
        public override NWorkflowObjektType ObjectType => NWorkflowObjektType.Customer;
    }
}
