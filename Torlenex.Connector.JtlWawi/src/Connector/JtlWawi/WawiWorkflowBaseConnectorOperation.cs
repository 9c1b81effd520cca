/*
 * Base for workflow operations that trigger an ERP workflow for one object and event. The sealed
 * Process resolves the version-specific service, checks the ERP against FromVersion, selects
 * credentials from inline profile data or a named profile, and resolves the tenant database. It
 * then hands all of these to the abstract Process that each subclass implements. Subclasses pass
 * their ERP call to QueueWorkflowCall, which runs it on a pool thread. Because the request returns
 * before that call runs, failures of the workflow itself are only logged.
 */
using Common.Logging;
using System;
using System.Net;
using System.ServiceModel.Web;
using System.Threading;
using Torlenex.WawiConnection.Services.Operations.Requests;

namespace Torlenex.Connector.JtlWawi
{
    internal abstract class WawiWorkflowBaseConnectorOperation<TRequestType> : WawiBaseConnectorOperation<TRequestType>
        where TRequestType : WorkflowRequest
    {
        private static readonly ILog logger = LogManager.GetLogger<WawiWorkflowBaseConnectorOperation<TRequestType>>();

        /// <summary>
        /// Each subclass implements this to log the request and queue its workflow call. An
        /// exception thrown here becomes an HTTP 500.
        /// </summary>
        protected abstract void Process(dynamic service, string dataSource, string dbn, string userName, string password, TRequestType request);

        /// <summary>
        /// Default minimum ERP version; a subclass can override this to require a newer one.
        /// </summary>
        protected virtual string FromVersion => "1.0.7.0";

        /// <summary>
        /// Runs the ERP's workflow call on a pool thread. No caller waits for it, so a failure
        /// there is logged.
        /// </summary>
        protected static void QueueWorkflowCall(TRequestType request, string callName, Action call)
        {
            // The lambda captures request, so its ObjectId is still available for the log if the
            // call fails later.
            ThreadPool.QueueUserWorkItem(state =>
            {
                try
                {
                    call();
                }
                catch (Exception ex)
                {
                    logger.ErrorFormat("{0} fehlgeschlagen für ObjectId: {1}", ex, callName, request.ObjectId);
                }
            });
        }

        /// <summary>
        /// Sealed, so subclasses cannot change the shared sequence of version check, credential
        /// choice and database lookup.
        /// </summary>
        protected sealed override object Process(TRequestType request)
        {
            dynamic externService = GetWawiExternService(request.TargetVersion);
            CheckWawi(request.TargetVersion);

            CheckWawiVersion(request.TargetVersion, FromVersion);

            string dbDataSource;
            string dbUserName;
            string dbPassword;
            if (request.ProfileData != null)
            {
                dbDataSource = request.ProfileData.DbDataSource;
                dbUserName = request.ProfileData.DbUserName;
                dbPassword = request.ProfileData.DbPassword;
            }
            else
            {
                ChangeProfile(request.ProfileName);
                dbDataSource = this.DbDataSource;
                dbUserName = this.DbUserName;
                dbPassword = this.DbPassword;

            }
            var dbn = GetDatabase(dbDataSource, dbUserName, dbPassword, request.Tenant);
            try
            {
                // Only the synchronous part of the subclass runs inside this try; exceptions from
                // the queued call never reach this catch.
                this.Process(externService, dbDataSource, dbn, dbUserName, dbPassword, request);
            }
            catch (Exception ex)
            {
                logger.ErrorFormat("Unbekanter Fehler", ex);
                throw new WebFaultException(HttpStatusCode.InternalServerError);
            }
            // Returns null even when the workflow later fails, because the queued call has not run
            // yet at this point.
            return null;
        }
    }
}
