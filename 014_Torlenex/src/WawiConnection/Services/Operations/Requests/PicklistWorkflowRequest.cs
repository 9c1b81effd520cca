using Torlenex.WawiConnection.Services.WawiEnums;

namespace Torlenex.WawiConnection.Services.Operations.Requests
{
    internal class PicklistWorkflowRequest : WorkflowRequest
    {
        public PicklistWorkflowEvent Event { get; set; }
    }
}
