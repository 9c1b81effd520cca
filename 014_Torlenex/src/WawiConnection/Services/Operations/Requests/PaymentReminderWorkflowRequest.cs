using Torlenex.WawiConnection.Services.WawiEnums;

namespace Torlenex.WawiConnection.Services.Operations.Requests
{
    internal class PaymentReminderWorkflowRequest : WorkflowRequest
    {
        public PaymentReminderWorkflowEvent Event { get; set; }
    }
}
