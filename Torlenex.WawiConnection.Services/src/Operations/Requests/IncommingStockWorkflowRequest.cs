/*
 * Workflow request naming the warehouse receipt event to apply to ObjectId.
 */
using Torlenex.WawiConnection.Services.WawiEnums;

namespace Torlenex.WawiConnection.Services.Operations.Requests
{
    internal class IncommingStockWorkflowRequest : WorkflowRequest
    {
        public WarehouseReceiptWorkflowEvent Event { get; set; }
    }
}
