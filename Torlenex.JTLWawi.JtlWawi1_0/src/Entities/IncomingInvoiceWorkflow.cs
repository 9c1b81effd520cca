/*
 * Gives an incoming-invoice workflow its event enum by a plain cast of the stored number, with no
 * cutoff at 100, so every stored number comes back as that exact enum value.
 */
using Torlenex.JTLWawi.Modell.Workflow;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    internal class IncomingInvoiceWorkflow : Workflow, IIncomingInvoiceWorkflow
    {
        [NotMapped]
        public NWorkflowIncomingInvoiceEvent Event
        {
            get { return (NWorkflowIncomingInvoiceEvent) EventNumber; }
            set { EventNumber = (int) value; }
        }

        [NotMapped]
        public override NWorkflowObjektType ObjectType => NWorkflowObjektType.IncomingInvoice;
    }
}
