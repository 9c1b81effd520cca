using Torlenex.WawiConnection.Services.WawiEnums;

namespace Torlenex.WawiConnection.Services.Operations.Requests
{
    internal class DeliverySlipWorkflowRequest : WorkflowRequest
    {
        public DeliverySlipWorkflowEvent Event { get; set; }
    }
}
