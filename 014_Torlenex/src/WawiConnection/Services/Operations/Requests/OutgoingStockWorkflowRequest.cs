using Torlenex.WawiConnection.Services.WawiEnums;

namespace Torlenex.WawiConnection.Services.Operations.Requests
{
    internal class OutgoingStockWorkflowRequest : WorkflowRequest
    {
        public WarehouseOutputWorkflowEvent Event { get; set; }
    }
}
