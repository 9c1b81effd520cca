/*
 * Receives an OrderWorkflowRequest, writes a debug log entry and gives QueueWorkflowCall a
 * deferred call to WorkflowAuftrag. The service gets data source, dbn, user name and password,
 * then UserId, ObjectId and Event from the request.
 */
using Common.Logging;
using Torlenex.WawiConnection.Services;
using Torlenex.WawiConnection.Services.Operations;
using Torlenex.WawiConnection.Services.Operations.Requests;

namespace Torlenex.Connector.JtlWawi.WorkflowOperations
{
    internal class OrderWorkflowOperation : WawiWorkflowBaseConnectorOperation<OrderWorkflowRequest>
    {
        /// <summary>
        /// There is one static logger per class, obtained by type, so entries from this operation
        /// are tagged with OrderWorkflowOperation rather than with the base class.
        /// </summary>
        private static readonly ILog logger = LogManager.GetLogger(typeof(OrderWorkflowOperation));
        public override string OperationName => "WorkflowOrder";
        public override Method Method => Method.Post;
        protected override void Process(
            object service,
            string dataSource,
            string dbn,
            string userName,
            string password,
            OrderWorkflowRequest request)
        {
            if (request.ProfileData != null)
            {
                logger.DebugFormat("Request: {5}, Db DataSource: {0}, Db UserName {6}, Db Password ******, auf Mandant: {1}, für UserId: {2}, ObjectId: {3}, EventId: {4}", dataSource, dbn, request.UserId, request.ObjectId, request.Event, RemoteEndpointAddress, userName);
            }
            else
            {
                logger.DebugFormat("Request: {5}, Profile: {0}, auf Mandant: {1}, für UserId: {2}, ObjectId: {3}, EventId: {4}", request.ProfileName, dbn, request.UserId, request.ObjectId, request.Event, RemoteEndpointAddress);
            }

            // The lambda only captures the arguments, and nothing reaches the service until
            // QueueWorkflowCall invokes it.
            QueueWorkflowCall(request, "WorkflowAuftrag", () => ((dynamic)service).WorkflowAuftrag(dataSource, dbn, userName, password, request.UserId, request.ObjectId, request.Event));
        }
    }
}
