using System;
using System.Linq;
using System.Net;
using System.ServiceModel.Web;

using Common.Logging;

using Torlenex.WawiConnection.Services;
using Torlenex.WawiConnection.Services.Operations.Requests;

namespace Torlenex.Connector.JtlWawi
{
    internal class WawiOutputOperation : WawiBaseConnectorOperation<WawiOutputRequest>
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(WawiOutputOperation));

        public override Method Method => Method.Post;

        public override string OperationName => "OutputDocuments";

        protected override object Process(WawiOutputRequest request)
        {
            // Held as object and called through dynamic below, so Ausgabe is bound at run time.
            object wawiExternService = this.GetWawiExternService(request.TargetVersion);
            this.CheckWawi(request.TargetVersion);
            this.CheckWawiVersion(request.TargetVersion, "1.1.3.0", null);
            string dataSource;
            string userName;
            string password;
            // Credentials sent with the request take precedence; otherwise ProfileName must name a
            // known profile, which ChangeProfile selects (400 if unknown) before the Db properties
            // are read.
            if (request.ProfileData != null)
            {
                dataSource = request.ProfileData.DbDataSource;
                userName = request.ProfileData.DbUserName;
                password = request.ProfileData.DbPassword;
            }
            else
            {
                this.ChangeProfile(request.ProfileName);
                dataSource = this.DbDataSource;
                userName = this.DbUserName;
                password = this.DbPassword;
            }
            // Runs outside the try block, so its 400 and 500 faults reach the client unchanged
            // instead of becoming the generic 500 below.
            string database = this.GetDatabase(dataSource, userName, password, request.Tenant);
            try
            {
                // The password is only written as a fixed mask; with request credentials the
                // server and user are logged, otherwise just the profile name.
                if (request.ProfileData != null)
                    WawiOutputOperation.logger.DebugFormat("Request: {7}, Db DataSource: {0}, Db UserName {8}, Db Password ******, auf Mandant: {1}, für UserId: {2}, FormularId: {3}, PrimaryKey: [{4}], TemplateType : {5}, Ausgabe Modus: {6}", dataSource, database, request.UserId, request.FormularId, string.Join<int>(", ", request.PrimaryKeys), request.TemplateType, request.OutputMode, this.RemoteEndpointAddress, userName);
                else
                    WawiOutputOperation.logger.DebugFormat("Request: {7}, Profile: {0}, auf Mandant: {1}, für UserId: {2}, FormularId: {3}, PrimaryKey: [{4}], TemplateType : {5}, Ausgabe Modus: {6}", request.ProfileName, database, request.UserId, request.FormularId, string.Join<int>(", ", request.PrimaryKeys), request.TemplateType, request.OutputMode, this.RemoteEndpointAddress);
                ((dynamic)wawiExternService).Ausgabe(dataSource, database, userName, password, request.UserId, request.FormularId, request.PrimaryKeys.ToList<int>(), (int)request.TemplateType, (int)request.OutputMode);
            }
            catch (Exception ex)
            {
                // Any failure in the block, such as an Ausgabe member that the dynamic binder
                // cannot find, is logged with the exception and answered with 500.
                WawiOutputOperation.logger.ErrorFormat("Unbekanter Fehler", ex, Array.Empty<object>());
                throw new WebFaultException(HttpStatusCode.InternalServerError);
            }
            // Boolean true is the whole success payload; the output call's own result is not
            // returned.
            return true;
        }
    }
}
