using Common.Logging;
using System;
using System.Net;
using System.ServiceModel.Web;
using Torlenex.WawiConnection.Services.Operations.Requests;

namespace Torlenex.Connector.JtlWawi
{
    internal abstract class WawiWorkflowBaseConnectorOperation<TRequestType> : WawiBaseConnectorOperation<TRequestType>
        where TRequestType : WorkflowRequest
    {
        private static readonly ILog logger = LogManager.GetLogger<WawiWorkflowBaseConnectorOperation<TRequestType>>();

        protected abstract void Process(dynamic service, string dataSource, string dbn, string userName, string password, TRequestType request);

        protected virtual string FromVersion => "1.0.7.0";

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
                this.Process(externService, dbDataSource, dbn, dbUserName, dbPassword, request);
            }
            catch (Exception ex)
            {
                logger.ErrorFormat("Unbekanter Fehler", ex);
                throw new WebFaultException(HttpStatusCode.InternalServerError);
            }
            return null;
        }
    }
}
