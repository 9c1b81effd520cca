/*
 * Handles the product workflow request. It logs the request details and queues a late-bound call
 * to the service's WorkflowArtikel method, passing the database connection data and the request's
 * user, object and event ids.
 */
using System.Linq;
using System.Reflection;
using Common.Logging;
using Torlenex.WawiConnection.Services;
using Torlenex.WawiConnection.Services.Operations.Requests;
using Torlenex.WawiConnection.Services.WawiEnums;
using Catel.Reflection;

namespace Torlenex.Connector.JtlWawi.WorkflowOperations
{
    internal class ProductWorkflowOperation : WawiWorkflowBaseConnectorOperation<ProductWorkflowRequest>
    {
        #region Attributes (internal)

        private static readonly ILog logger = LogManager.GetLogger(typeof(ProductWorkflowOperation));

        #endregion Attributes (internal)

        #region Methods (public)

        public override string OperationName
        {
            get { return "WorkflowProduct"; }
        }

        public override Method Method
        {
            get { return Method.Post; }
        }

        #endregion Methods (public)

        #region Methods (protected)

        protected override void Process(object service, string dataSource, string dbn, string userName, string password, ProductWorkflowRequest request)
        {
            #region To load Dependant Assemblies
            // ToArray forces the assembly enumeration to run here, before the call is queued.
            Assembly[] assemblies = AssemblyHelper.GetLoadedAssemblies().ToArray();
            #endregion To load Dependant Assemblies

            // With ProfileData present the log shows data source and database user with the
            // password masked; otherwise it shows only the profile name.
            if (request.ProfileData != null)
            {
                logger.DebugFormat("Request: {5}, Db DataSource: {0}, Db UserName {6}, Db Password ******, auf Mandant: {1}, für UserId: {2}, ObjectId: {3}, EventId: {4}", dataSource, dbn, request.UserId, request.ObjectId, request.Event, this.RemoteEndpointAddress, userName);
            }
            else
            {
                logger.DebugFormat("Request: {5}, Profile: {0}, auf Mandant: {1}, für UserId: {2}, ObjectId: {3}, EventId: {4}", request.ProfileName, dbn, request.UserId, request.ObjectId, request.Event, this.RemoteEndpointAddress);
            }

            // The service is cast to dynamic, so WorkflowArtikel is bound by name at run time. The
            // lambda is handed over without being run, so any binding or call error appears when
            // it is invoked, not here.
            QueueWorkflowCall(request, "WorkflowArtikel", () => ((dynamic)service).WorkflowArtikel(dataSource, dbn, userName, password, request.UserId, request.ObjectId, request.Event));
        }

        #endregion Methods (protected)
    }
}
