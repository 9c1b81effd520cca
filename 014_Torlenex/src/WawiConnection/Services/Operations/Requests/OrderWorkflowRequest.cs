using Torlenex.WawiConnection.Services.WawiEnums;

namespace Torlenex.WawiConnection.Services.Operations.Requests
{
    internal class OrderWorkflowRequest : WorkflowRequest
    {
        public OrderWorkflowEvent Event { get; set; }
    }
}
