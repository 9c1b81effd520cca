/*
 * Triggers the ERP's customer workflow for one object and event. The base class resolves the
 * service, credentials and tenant database, and this class logs the request and queues
 * WorkflowKunde on a pool thread. It raises the minimum ERP version above the base default.
 */
using Catel.Reflection;
using Common.Logging;
using System.Linq;
using Torlenex.WawiConnection.Services;
using Torlenex.WawiConnection.Services.Operations.Requests;

namespace Torlenex.Connector.JtlWawi.WorkflowOperations
{
    internal class CustomerWorkflowOperation : WawiWorkflowBaseConnectorOperation<CustomerWorkflowRequest>
    {
        private static readonly ILog logger = LogManager.GetLogger<CustomerWorkflowOperation>();

        public override string OperationName => "WorkflowCustomer";
        public override Method Method => Method.Post;
        protected override string FromVersion => "1.3.5.0";

        protected override void Process(dynamic service, string dataSource, string dbn, string userName, string password, CustomerWorkflowRequest request)
        {
            var asm = AssemblyHelper.GetLoadedAssemblies().ToArray();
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
            // the name "WorkflowKunde".
            QueueWorkflowCall(request, "WorkflowKunde", () => service.WorkflowKunde(dataSource, dbn, userName, password, request.UserId, request.ObjectId, request.Event));
        }
    }
}
