using Torlenex.WawiConnection.Services.WawiEnums;

namespace Torlenex.WawiConnection.Services.Operations.Requests
{
    internal class CustomerWorkflowRequest : WorkflowRequest
    {
        public CustomerWorkflowEvent Event { get; set; }
    }
}
