using Torlenex.WawiConnection.Services.WawiEnums;

namespace Torlenex.WawiConnection.Services.Operations.Requests
{
    internal class SupplierOrderWorkflowRequest : WorkflowRequest
    {
        public SupplierOrderWorkflowEvent Event { get; set; }
    }
}
