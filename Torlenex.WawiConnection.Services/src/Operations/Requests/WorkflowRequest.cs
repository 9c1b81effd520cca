/*
 * Base of workflow requests, adding the id of the target object.
 */
namespace Torlenex.WawiConnection.Services.Operations.Requests
{
    internal abstract class WorkflowRequest : WawiRequest
    {
        public int ObjectId { get; set; }
    }
}
