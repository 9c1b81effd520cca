/*
 * Workflow request naming the payment reminder event to apply to ObjectId.
 */
using Torlenex.WawiConnection.Services.WawiEnums;

namespace Torlenex.WawiConnection.Services.Operations.Requests
{
    internal class PaymentReminderWorkflowRequest : WorkflowRequest
    {
        public PaymentReminderWorkflowEvent Event { get; set; }
    }
}
