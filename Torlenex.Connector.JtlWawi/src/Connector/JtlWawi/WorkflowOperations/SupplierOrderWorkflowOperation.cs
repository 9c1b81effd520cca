/*
 * Handles the supplier order workflow request the same way as the product operation. It logs the
 * request and queues a late-bound call to the service's WorkflowLieferantenbestellung method with
 * the connection data and the request's user, object and event ids.
 */
using Common.Logging;
using Torlenex.WawiConnection.Services;
using Torlenex.WawiConnection.Services.Operations.Requests;
using Torlenex.WawiConnection.Services.WawiEnums;

namespace Torlenex.Connector.JtlWawi.WorkflowOperations
{
	internal class SupplierOrderWorkflowOperation : WawiWorkflowBaseConnectorOperation<SupplierOrderWorkflowRequest>
	{
        #region Attributes (internal)

        private static readonly ILog logger = LogManager.GetLogger(typeof(SupplierOrderWorkflowOperation));

        #endregion Attributes (internal)

        #region Methods (public)

        /// <summary>
        /// Fixed name of this operation, separate from the service method name used in the queued
        /// call.
        /// </summary>
        public override string OperationName
        {
            get { return "WorkflowSupplierOrder"; }
        }

        public override Method Method
        {
            get { return Method.Post; }
        }


        #endregion Methods (public)

        #region Methods (protected)

        protected override void Process(object service, string dataSource, string dbn, string userName, string password, SupplierOrderWorkflowRequest request)
        {
            // The password is never written; placeholder {5} is the remote endpoint and {6} the
            // database user.
            if (request.ProfileData != null)
            {
                logger.DebugFormat("Request: {5}, Db DataSource: {0}, Db UserName {6}, Db Password ******, auf Mandant: {1}, für UserId: {2}, ObjectId: {3}, EventId: {4}", dataSource, dbn, request.UserId, request.ObjectId, request.Event, this.RemoteEndpointAddress, userName);
            }
            else
            {
                logger.DebugFormat("Request: {5}, Profile: {0}, auf Mandant: {1}, für UserId: {2}, ObjectId: {3}, EventId: {4}", request.ProfileName, dbn, request.UserId, request.ObjectId, request.Event, this.RemoteEndpointAddress);
            }

            // Bound by name at run time through dynamic; the call runs only when the queued lambda
            // is invoked.
            QueueWorkflowCall(request, "WorkflowLieferantenbestellung", () => ((dynamic)service).WorkflowLieferantenbestellung(dataSource, dbn, userName, password, request.UserId, request.ObjectId, request.Event));
        }

        #endregion Methods (protected)
	}
}
