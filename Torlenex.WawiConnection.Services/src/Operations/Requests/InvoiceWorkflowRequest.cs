/*
 * Workflow request naming the invoice event to apply to ObjectId.
 */
using Torlenex.WawiConnection.Services.WawiEnums;

namespace Torlenex.WawiConnection.Services.Operations.Requests
{
    internal class InvoiceWorkflowRequest : WorkflowRequest
    {
        public InvoiceWorkflowEvent Event { get; set; }
    }
}
