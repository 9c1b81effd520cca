using Torlenex.WawiConnection.Services.WawiEnums;

namespace Torlenex.WawiConnection.Services.Operations.Requests
{
    internal class IncommingInvoiceWorkflowRequest : WorkflowRequest
    {
        public IncomingInvoiceWorkflowEvent Event { get; set; }
    }
}
