using Torlenex.Utils.Versioning;

namespace Torlenex.WawiConnection.Services.Operations.Requests
{
    internal abstract class WorkflowRequest : WawiRequest
    {
            public int ObjectId { get; set; }
    }
}
