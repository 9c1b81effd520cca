using Torlenex.WawiConnection.Services.WawiEnums;

namespace Torlenex.WawiConnection.Services.Operations.Requests
{
    internal class CreditNoteWorkflowRequest : WorkflowRequest
    {
        public CreditNoteWorkflowEvent Event { get; set; }
    }
}
