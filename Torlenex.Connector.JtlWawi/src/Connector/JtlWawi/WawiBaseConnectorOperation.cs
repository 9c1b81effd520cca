/*
 * Base for operations that work against an installed Wawi, turning every failure into a
 * WebFaultException with an HTTP status for the client. Database settings are resolved once at
 * construction, and a version-specific extern service is looked up on demand. Subclasses check the
 * Wawi and its version first, then take credentials from the request or from a profile chosen with
 * ChangeProfile, and finally map a tenant to a database name with GetDatabase. ChangeProfile
 * writes LastProfile on the shared settings service, which the Db properties then read.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Net;
using System.ServiceModel.Web;

using Catel.IoC;

using Common.Logging;

using Torlenex.SettingHelper;
using Torlenex.Utils.Versioning;
using Torlenex.WawiConnection.Services;

namespace Torlenex.Connector.JtlWawi
{
    internal abstract class WawiBaseConnectorOperation : BaseConnectorOperation
    {
        private readonly IDatabaseSettingsService _settingsService;
        private static readonly ILog logger = LogManager.GetLogger(typeof(WawiBaseConnectorOperation));

        /// <summary>
        /// Resolved once per instance; the Db properties read through this service on every access
        /// and cache nothing here.
        /// </summary>
        protected WawiBaseConnectorOperation() =>
            this._settingsService = (IDatabaseSettingsService) this.GetDependencyResolver().Resolve(typeof (IDatabaseSettingsService), null);

        /// <summary>
        /// Values come from the settings service, so call ChangeProfile first when a specific
        /// profile is needed.
        /// </summary>
        protected string DbDataSource => this._settingsService.DataSource;

        protected string DbUserName => this._settingsService.User;

        protected string DbPassword => this._settingsService.Password;

        /// <summary>
        /// If no extern service is registered for the requested version, the client gets 409
        /// Conflict instead of a resolver exception.
        /// </summary>
        protected IJtlWawiExternService GetWawiExternService(XSemVersion version) => !this.GetDependencyResolver().CanResolve(typeof (IJtlWawiExternService), version) ? throw new WebFaultException(HttpStatusCode.Conflict) : (IJtlWawiExternService) this.GetDependencyResolver().Resolve(typeof (IJtlWawiExternService), version);

        /// <summary>
        /// Returns quietly when the extern service reports WawiFounded; otherwise logs the searched
        /// folder and the caller and answers 503. A version with no registered service already
        /// fails with 409 inside GetWawiExternService.
        /// </summary>
        protected void CheckWawi(XSemVersion version)
        {
            IJtlWawiExternService wawiExternService = this.GetWawiExternService(version);
            if (wawiExternService.WawiFounded)
                return;
            WawiBaseConnectorOperation.logger.ErrorFormat("Konnte keine Wawi in \"{0}\" finden. Request von: {1}", new object[2]
            {
                wawiExternService.WawiFolder,
                this.RemoteEndpointAddress
            });
            throw new WebFaultException(HttpStatusCode.ServiceUnavailable);
        }

        /// <summary>
        /// An unknown name, where GetProfile returns null, is logged as a warning and answered with
        /// 400 plus an ErrorData text; LastProfile changes only for a known profile.
        /// </summary>
        protected void ChangeProfile(string profileName)
        {
            ISettingsProfile profile = this._settingsService.GetProfile(profileName);
            if (profile != null)
            {
                this._settingsService.LastProfile = profile;
            }
            else
            {
                WawiBaseConnectorOperation.logger.WarnFormat("Profile {0} ist unbekannt. Request von: {1}", new object[2]
                {
                    profileName,
                    this.RemoteEndpointAddress
                });
                throw new WebFaultException<ErrorData>(new ErrorData("Unbekanntes Datenbankprofile benutzt. Bitte Instanzname Korrigieren, oder Profile in der Konfiguration Registrieren"), HttpStatusCode.BadRequest);
            }
        }

        /// <summary>
        /// Maps a tenant to a database name. A numeric tenant such as "2" is looked up as kMandant
        /// 2 in tMandant of eazybusiness, and its cDB value is returned. A non-numeric tenant is
        /// returned unchanged only when it equals "eazybusiness" or starts with "mandant_",
        /// ignoring case; anything else gets 400.
        /// </summary>
        protected string GetDatabase(
          string datasource,
          string userName,
          string password,
          string tenant)
        {
            int tenantId;
            if (int.TryParse(tenant, out tenantId))
            {
                try
                {
                    // Starts from the tenant-based connection string for eazybusiness, then
                    // replaces server, user and password with the given values, so the lookup runs
                    // with the caller's credentials.
                    SqlConnectionStringBuilder connectionStringBuilder = new SqlConnectionStringBuilder(this._settingsService.GetTenantBasedConnectionString("eazybusiness"));
                    connectionStringBuilder.DataSource = datasource;
                    connectionStringBuilder.UserID = userName;
                    connectionStringBuilder.Password = password;
                    using (IDbConnection connection = new SqlConnection(connectionStringBuilder.ConnectionString))
                    {
                        connection.Open();
                        using (IDbCommand command = connection.CreateCommand())
                        {
                            command.CommandText = "SELECT [cDB] FROM [eazybusiness].[dbo].[tMandant] WHERE [kMandant] = @tenantId";
                            command.Parameters.Add(new SqlParameter("@tenantId", tenantId));
                            using (IDataReader dataReader = command.ExecuteReader())
                            {
                                // Only the first row is read; when no row matches, control leaves
                                // the try block and reaches the unknown-tenant warning below.
                                if (dataReader.Read())
                                    return dataReader.GetString(0);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure while connecting, querying or reading cDB as a string is logged
                    // with the exception and answered with 500, with the exception message in the
                    // ErrorData.
                    WawiBaseConnectorOperation.logger.ErrorFormat("Fehler beim Auflösen des Mandanten Request von: {0}", ex, new object[1]
                    {
                        this.RemoteEndpointAddress
                    });
                    throw new WebFaultException<ErrorData>(new ErrorData("Fehler beim abruf des Mandanten " + ex.Message), HttpStatusCode.InternalServerError);
                }
                // Reached only when the query found no row: the id is numeric but unknown, so the
                // client gets 400.
                WawiBaseConnectorOperation.logger.WarnFormat("Unbekannter Mandant mit der ID: {0}, Request von: {1}", new object[2]
                {
                    tenantId,
                    this.RemoteEndpointAddress
                });
                throw new WebFaultException<ErrorData>(new ErrorData("Mandant Identifikation Unbekannt"), HttpStatusCode.BadRequest);
            }
            if (tenant.Equals("eazybusiness", StringComparison.InvariantCultureIgnoreCase) || tenant.StartsWith("mandant_", StringComparison.InvariantCultureIgnoreCase))
                return tenant;
            WawiBaseConnectorOperation.logger.WarnFormat("Fehler beim Auflösen des Mandanten Db Name: {0}, Request von: {1}", new object[2]
            {
                tenant,
                this.RemoteEndpointAddress
            });
            throw new WebFaultException<ErrorData>(new ErrorData("Mandant Identifikation Unbekannt"), HttpStatusCode.BadRequest);
        }

        /// <summary>
        /// Answers 501 Not Implemented when the installed Wawi version lies outside the given
        /// bounds. Only strictly lower or strictly higher versions throw, so a version equal to a
        /// bound passes; a null bound is not checked. An unknown version first fails with 409 in
        /// GetWawiExternService.
        /// </summary>
        protected void CheckWawiVersion(
          XSemVersion version,
          string minVersion = null,
          string maxVersion = null)
        {
            IJtlWawiExternService wawiExternService = this.GetWawiExternService(version);
            XSemVersion minimumVersion = minVersion != null ? new XSemVersion(minVersion) : null;
            XSemVersion maximumVersion = maxVersion != null ? new XSemVersion(maxVersion) : null;
            if (minimumVersion != null && maximumVersion != null)
            {
                if (wawiExternService.InstalledWawiVersion < minimumVersion)
                    throw new WebFaultException(HttpStatusCode.NotImplemented);
                if (wawiExternService.InstalledWawiVersion > maximumVersion)
                    throw new WebFaultException(HttpStatusCode.NotImplemented);
            }
            // Each bound is also checked on its own, so a lone minimum or maximum still applies.
            if (minimumVersion != null && wawiExternService.InstalledWawiVersion < minimumVersion)
                throw new WebFaultException(HttpStatusCode.NotImplemented);
            if (maximumVersion != null && wawiExternService.InstalledWawiVersion > maximumVersion)
                throw new WebFaultException(HttpStatusCode.NotImplemented);
        }
    }
}
