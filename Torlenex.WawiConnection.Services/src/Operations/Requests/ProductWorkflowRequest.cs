/*
 * Workflow request naming the article event to apply to ObjectId.
 */
using Torlenex.WawiConnection.Services.WawiEnums;

namespace Torlenex.WawiConnection.Services.Operations.Requests
{
    internal class ProductWorkflowRequest : WorkflowRequest
    {
        public ArticleWorkflowEvent Event { get; set; }
    }
}
