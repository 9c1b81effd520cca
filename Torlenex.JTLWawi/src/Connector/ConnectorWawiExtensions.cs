/*
 * Extension methods on IConnectorService that turn each connector operation into one JSON call on
 * a local service. Each method first rejects a null service, then builds a request object and
 * sends it to a fixed endpoint name through ProcessGetJson, ProcessPutJson or ProcessPostJson.
 * Registering and unregistering an installation use the same request type with a path, but
 * different verbs and endpoints. The two OutputDocuments overloads build the same output request
 * and differ only in how they name the target database. The methods share no state and need no
 * call order.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using Torlenex.WawiConnection.Services;
using Torlenex.WawiConnection.Services.Operations.Requests;
using Torlenex.WawiConnection.Services.Operations.Response;
using Torlenex.WawiConnection.Services.WawiEnums;
using Catel;
using Catel.Logging;
using Torlenex.Utils.Versioning;

namespace Torlenex.JTLWawi.Connector
{
    public static class ConnectorWawiExtensions
    {
        /// <summary>
        /// Returns all WAWI Installations known at the local service
        /// </summary>
        /// <param name="service">Service to use</param>
        /// <returns>Found installations</returns>
        public static IEnumerable<WawiInstallation> GetInstallations(this IConnectorService service)
        {
            if (service is null) { throw new ArgumentNullException(nameof(service)); }

            // The GET response is deserialized into InstalledWawiResponse, and its Installations
            // collection is returned as it is, without checking the response for null.
            var response = service.ProcessGetJson<InstalledWawiResponse>("Wawi");
            return response.Installations;
        }

        /// <summary>
        /// Registers WAWI Installations at local Connector Service
        /// </summary>
        /// <param name="service">Service to use</param>
        public static void RegisterInstallation(this IConnectorService service, string path)
        {
            if (service is null) { throw new ArgumentNullException(nameof(service)); }

            // The path is passed through unchecked, so a null or empty path reaches the service as
            // it is.
            var request = new RegisterVersionPathRequest()
            {
                Path = path
            };
            // Registration is a PUT to "Wawi", the same endpoint name that GetInstallations reads
            // with GET.
            service.ProcessPutJson("Wawi", request);
        }

        public static void UnRegisterInstallation(this IConnectorService service, string path)
        {
            if (service is null) { throw new ArgumentNullException(nameof(service)); }

            var request = new RegisterVersionPathRequest()
            {
                Path = path
            };
            // Unregistration reuses RegisterVersionPathRequest but is sent as a POST to the
            // separate "ReWawi" endpoint.
            service.ProcessPostJson("ReWawi", request);
        }

        public static void OutputDocuments(this IConnectorService service, XSemVersion wawiVersion, string dbProfileName, 
                                           string tenant, int userId, int formularId, TemplateType templateType, OutputMode outputMode, params int[] primaryKeys)
        {
            if (service is null) { throw new ArgumentNullException(nameof(service)); }
            // This overload names the database only by profile name, and ProfileData stays unset.
            // Because primaryKeys is a params array, a call with no keys sends an empty array.
            var request = new WawiOutputRequest()
            {
                ProfileName = dbProfileName,
                Tenant = tenant,
                TargetVersion = wawiVersion,
                OutputMode = outputMode,
                FormularId = formularId,
                TemplateType = templateType,
                UserId = userId,
                PrimaryKeys = primaryKeys
            };
            service.ProcessPostJson("OutputDocuments", request);
        }

        public static void OutputDocuments(this IConnectorService service, XSemVersion wawiVersion, string dbDataSource, string dbUser,
                                    string dbPassword, string tenant, int userId, int formularId, TemplateType templateType, 
                                    OutputMode outputMode, params int[] primaryKeys)
        {
            if (service is null) { throw new ArgumentNullException(nameof(service)); }
            // Instead of a profile name, this overload sends data source, user name and password
            // inline in ProfileData, so the password is part of the POST body.
            var request = new WawiOutputRequest()
            {
                ProfileData = new ProfileData() {DbDataSource = dbDataSource, DbPassword = dbPassword, DbUserName = dbUser },
                Tenant = tenant,
                TargetVersion = wawiVersion,
                OutputMode = outputMode,
                FormularId = formularId,
                TemplateType = templateType,
                UserId = userId,
                PrimaryKeys = primaryKeys
            };
            service.ProcessPostJson("OutputDocuments", request);
        }
    }
}
