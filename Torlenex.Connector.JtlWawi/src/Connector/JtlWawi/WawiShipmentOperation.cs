/*
 * Imports shipment records into the ERP database for one tenant, answering a PUT named "Shipment".
 * Process resolves the version-specific external service, checks the ERP and its version, then
 * takes database credentials from the request's own profile data or from a named profile. It
 * resolves the tenant's database and opens a shipment importer on it. Every shipment is added to
 * that importer before one final Apply. Any failure inside the import becomes an HTTP 500, and on
 * success the operation returns true.
 */
using Common.Logging;
using System;
using System.Globalization;
using System.Net;
using System.ServiceModel.Web;
using Torlenex.WawiConnection.Services;
using Torlenex.WawiConnection.Services.Operations.Requests;

namespace Torlenex.Connector.JtlWawi
{
    internal class WawiShipmentOperation : WawiBaseConnectorOperation<ShipmentRequest>
    {
        private static readonly ILog logger = LogManager.GetLogger<WawiShipmentOperation>();

        public override Method Method => Method.Put;

        public override string OperationName => "Shipment";

        protected override object Process(ShipmentRequest request)
        {
            dynamic externService = GetWawiExternService(request.TargetVersion);
            CheckWawi(request.TargetVersion);

            CheckWawiVersion(request.TargetVersion, "1.3.5.0");

            string dbDataSource;
            string dbUserName;
            string dbPassword;
            // Inline profile data takes precedence: when it is present, the named profile is never
            // loaded and the credentials come straight from the request.
            if (request.ProfileData != null)
            {
                dbDataSource = request.ProfileData.DbDataSource;
                dbUserName = request.ProfileData.DbUserName;
                dbPassword = request.ProfileData.DbPassword;
            }
            else
            {
                // ChangeProfile has to run before the three reads below, because they take the
                // credentials from instance state that it sets.
                ChangeProfile(request.ProfileName);
                dbDataSource = this.DbDataSource;
                dbUserName = this.DbUserName;
                dbPassword = this.DbPassword;
            }
            // This call sits outside the try block, so a failure here is not turned into the HTTP
            // 500 below.
            var dbn = GetDatabase(dbDataSource, dbUserName, dbPassword, request.Tenant);
            try
            {
                if (request.ProfileData != null)
                {
                    // The password is always logged as asterisks, and in the profile branch no
                    // credentials are logged at all.
                    logger.DebugFormat(
                        "Request: {3}, Db DataSource: {0}, Db UserName {4}, Db Password ******, auf Mandant: {1}, für UserId: {2}, ",
                        dbDataSource, dbn, request.UserId, this.RemoteEndpointAddress, dbUserName);
                }
                else
                {
                    logger.DebugFormat(
                        "Request: {3}, Profile: {0}, auf Mandant: {1}, für UserId: {2}, ",
                        request.ProfileName, dbn, request.UserId, this.RemoteEndpointAddress);
                }

                // dbn is the value resolved from the tenant above, so every record is written to
                // that tenant's database.
                dynamic importer = externService.VersanddatenImporter(dbDataSource, dbn, dbUserName, dbPassword, request.UserId);
                foreach (ShipmentData shipment in request.Data)
                {
                    // Each shipment id gets the prefix "P", so Id 42 becomes "P42". The invariant
                    // culture keeps the number's text the same on every server locale.
                    importer.Add(string.Format(CultureInfo.InvariantCulture, "P{0}", shipment.Id), shipment.Date, shipment.TrackingId, shipment.VersandInfo);
                }
                // Apply runs once, after every record has been added. With an empty Data list it
                // runs with nothing added.
                importer.Apply();
            }
            catch (Exception ex)
            {
                logger.ErrorFormat("Unbekanter Fehler", ex);
                // Any exception from the logging, the importer or the loop ends here, and the
                // client gets a bare 500 with no detail.
                throw new WebFaultException(HttpStatusCode.InternalServerError);
            }
            // The method returns true only when Apply completed without throwing.
            return true;
        }
    }
}
