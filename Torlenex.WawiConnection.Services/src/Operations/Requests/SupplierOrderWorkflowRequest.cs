/*
 * Workflow request naming the supplier order event to apply to ObjectId.
 */
using Torlenex.WawiConnection.Services.WawiEnums;

namespace Torlenex.WawiConnection.Services.Operations.Requests
{
    internal class SupplierOrderWorkflowRequest : WorkflowRequest
    {
        public SupplierOrderWorkflowEvent Event { get; set; }
    }
}
