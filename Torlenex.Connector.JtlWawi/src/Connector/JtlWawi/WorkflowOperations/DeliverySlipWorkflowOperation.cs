/*
 * Triggers the ERP's delivery-slip workflow for one object and event. The base class supplies the
 * service, credentials and tenant database, and this class logs the request and queues
 * WorkflowLieferschein on a pool thread. It accepts any ERP version from the base default onward.
 */
using Common.Logging;
using Torlenex.WawiConnection.Services;
using Torlenex.WawiConnection.Services.Operations.Requests;

namespace Torlenex.Connector.JtlWawi.WorkflowOperations
{
    internal class DeliverySlipWorkflowOperation : WawiWorkflowBaseConnectorOperation<DeliverySlipWorkflowRequest>
    {
        private static readonly ILog logger = LogManager.GetLogger<DeliverySlipWorkflowOperation>();

        public override string OperationName => "WorkflowDeliverySlip";
        public override Method Method => Method.Post;

        protected override void Process(dynamic service, string dataSource, string dbn, string userName, string password, DeliverySlipWorkflowRequest request)
        {
            // When the request carries inline profile data, the log records the data source and
            // user name with the password masked. Otherwise it records only the profile name.
            if (request.ProfileData != null)
            {
                logger.DebugFormat(
                    "Request: {5}, Db DataSource: {0}, Db UserName {6}, Db Password ******, auf Mandant: {1}, für UserId: {2}, ObjectId: {3}, EventId: {4}",
                    dataSource, dbn, request.UserId, request.ObjectId, request.Event, this.RemoteEndpointAddress, userName);
            }
            else
            {
                logger.DebugFormat(
                    "Request: {5}, Profile: {0}, auf Mandant: {1}, für UserId: {2}, ObjectId: {3}, EventId: {4}",
                    request.ProfileName, dbn, request.UserId, request.ObjectId, request.Event, this.RemoteEndpointAddress);
            }
            // The request returns before this call runs, so a failure of it is only logged under
            // the name "WorkflowLieferschein".
            QueueWorkflowCall(request, "WorkflowLieferschein", () => service.WorkflowLieferschein(dataSource, dbn, userName, password, request.UserId, request.ObjectId, request.Event));
        }
    }
}
