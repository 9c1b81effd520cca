using Torlenex.WawiConnection.Services.WawiEnums;

namespace Torlenex.WawiConnection.Services.Operations.Requests
{
    internal class IncommingStockWorkflowRequest : WorkflowRequest
    {
        public WarehouseReceiptWorkflowEvent Event { get; set; }
    }
}
