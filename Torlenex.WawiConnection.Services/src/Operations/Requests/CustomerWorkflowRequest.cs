/*
 * Workflow request naming the customer event to apply to ObjectId.
 */
using Torlenex.WawiConnection.Services.WawiEnums;

namespace Torlenex.WawiConnection.Services.Operations.Requests
{
    internal class CustomerWorkflowRequest : WorkflowRequest
    {
        public CustomerWorkflowEvent Event { get; set; }
    }
}
