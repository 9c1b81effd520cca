using Torlenex.JTLWawi.Modell.Workflow;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Event numbers below 100 map directly. Any stored number of 100 or above surfaces as
    /// Manuel.
    /// </summary>
    internal class InvoiceWorkflow : Workflow, IInvoiceWorkflow
    {
        [NotMapped]
        public NWorkflowInvoiceEvent Event
        {
            get { return EventNumber < 100 ? (NWorkflowInvoiceEvent) EventNumber : NWorkflowInvoiceEvent.Manuel; }
            set { EventNumber = (int) value; }
        }

        [NotMapped]
        public override NWorkflowObjektType ObjectType => NWorkflowObjektType.Invoice;
    }
}
