using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Catel.IoC;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.V100000.Warehouse;
using Torlenex.Utils.Service;
using Torlenex.Utils.Versioning;
using Torlenex.WawiConnection.Services.Operations.Response;

namespace Torlenex.JTLWawi.Services
{
    /// <summary>
    ///     Dienst zum Starten von Aktionen in JTL-Wawi und den damit verbundenen Diensten wie Ameise, WMS und MDE.
    /// </summary>
    internal class WawiStartService : BaseWawiStartService
    {
        /// <summary>
        /// All executables are resolved relative to WawiFolder.
        /// </summary>
        private const string WawiExecutable = "JTL-wawi.exe";
        private const string AmeiseExecutable = "JTL-wawi-ameise.exe";
        private const string WmsExecutable = "WMS.exe";
        private const string MdeExecutable = "JTL-WMS-Mobile-WebServer.exe";
        /// <summary>
        /// This is the name under which GetProfile stores a profile it creates automatically.
        /// </summary>
        private const string QuareZoProfileName = "QuareZo";
        private readonly SqlConnectionStringBuilder _connectionString;

        public WawiStartService(WawiInstallation installation, string connectionString)
        {
            // The connection string is parsed once into a builder. Server, user, password and
            // catalog are then read from it for every launch, and a malformed string already fails
            // here.
            if (connectionString == null)
                throw new ArgumentNullException(nameof(connectionString));
            WawiFolder = installation.Path;
            InstalledWawiVersion = installation.LibVersion;
            _connectionString = new SqlConnectionStringBuilder(connectionString);
        }

        /// <summary>
        ///     Gets the path to the JTL-Wawi folder.
        /// </summary>
        /// <value>The path to wawi.</value>
        public override string WawiFolder { get; }

        /// <summary>
        ///     Gets the path to JTL-Wawi executable.
        /// </summary>
        /// <value>The path to wawi.</value>
        public override string PathToWawi => Path.Combine(WawiFolder, WawiExecutable);

        /// <summary>
        ///     Gets the path to JTL-Ameise executable.
        /// </summary>
        /// <value>The path to ameise.</value>
        public override string PathToAmeise => Path.Combine(WawiFolder, AmeiseExecutable);

        /// <summary>
        ///     Gets the path to JTL-WMS executable.
        /// </summary>
        /// <value>The path to wms.</value>
        public override string PathToWms => Path.Combine(WawiFolder, WmsExecutable);

        /// <summary>
        /// Gets the path to the JTL-MDE executable.
        /// </summary>
        /// <value>The path to Mde.</value>
        public override string PathToMde => Path.Combine(WawiFolder, MdeExecutable);

        /// <summary>
        ///     Gets the installed Wawi version.
        /// </summary>
        public override XSemVersion InstalledWawiVersion { get; }


        /// <summary>
        ///     Creates the ameisen export process start.
        /// </summary>
        /// <param name="template">The template.</param>
        /// <param name="csvFile">The CSV file.</param>
        /// <param name="mandant">The tenant.</param>
        /// <param name="testModus">if set to <c>true</c> [test modus].</param>
        /// <param name="logLevel">LogLevel of JTL Ameisen</param>
        /// <returns>Process object.</returns>
        public override ProcessStartInfo CreateAmeisenExportProcessStart(string template, string csvFile,
            string mandant = null, bool testModus = false, JtlAmeiseLogLevel logLevel = JtlAmeiseLogLevel.WarningsErrors)
        {
            var process = CreateAmeisenProcess(false, testModus, csvFile, template, mandant, logLevel);
            return process;
        }

        /// <summary>
        ///     Creates the ameisen import process start.
        /// </summary>
        /// <param name="template">The template.</param>
        /// <param name="csvFile">The CSV file.</param>
        /// <param name="mandant">The tenant.</param>
        /// <param name="testModus">if set to <c>true</c> [test modus].</param>
        /// <param name="logLevel">LogLevel of JTL Ameisen</param>
        /// <returns>Process object.</returns>
        public override ProcessStartInfo CreateAmeisenImportProcessStart(string template, string csvFile,
            string mandant = null, bool testModus = false, JtlAmeiseLogLevel logLevel = JtlAmeiseLogLevel.WarningsErrors)
        {
            var process = CreateAmeisenProcess(true, testModus, csvFile, template, mandant, logLevel);
            return process;
        }

        /// <summary>
        ///     Creates the ameisen GUI process start.
        /// </summary>
        /// <param name="tenant">The tenant.</param>
        /// <param name="profile">The profile.</param>
        /// <returns>Process object.</returns>
        public override ProcessStartInfo CreateAmeisenGuiProcessStart(string tenant = null, string profile = null)
        {
            var login = this.GetDependencyResolver().Resolve<ILoginManager>();
            // Without a tenant, the database of the currently logged-in tenant is used.
            tenant = string.IsNullOrWhiteSpace(tenant) ? login.LogtinTenant.DB : tenant;
            profile = GetProfile(tenant, profile);
            // First throws InvalidOperationException when no stored profile has this name.
            // GetProfile makes a name match only when the caller gave no profile.
            var usedProfile = this.GetDependencyResolver().Resolve<IJtlProfileService>().AvailableProfiles.First(x => x.Name == profile);
            var argument = new StringBuilder();
            // These four quoted positional values are server, tenant, user and password, taken
            // from the stored profile rather than from the connection string.
            argument.AppendFormat(CultureInfo.InvariantCulture, @"""{0}"" ""{1}"" ""{2}"" ""{3}""", usedProfile.Server,
                tenant, usedProfile.User, usedProfile.Password);
            // With UseShellExecute false, the executable starts directly with Arguments, which
            // lets the caller redirect its standard streams.
            return new ProcessStartInfo(PathToAmeise) { Arguments = argument.ToString(), UseShellExecute = false };
        }

        /// <summary>
        /// Creates the wms packing table process start.
        /// </summary>
        /// <param name="warehouseName">The warehouse name.</param>
        /// <param name="tenant">The tenant.</param>
        /// <param name="profile">The profile.</param>
        /// <returns>Process object.</returns>
        public override ProcessStartInfo CreatePackTableProcessStart(string warehouseName, string tenant = null,
            string profile = null)
        {
            // true selects packing-table mode, which newer WMS versions receive as the leading
            // "1".
            return CreateWmsProcessStart(true, warehouseName, null, tenant, profile);
        }

        /// <summary>
        /// Creates the wms packing table process start.
        /// </summary>
        /// <param name="warehouseName">The warehouse name.</param>
        /// <param name="login">The login.</param>
        /// <param name="tenant">The tenant.</param>
        /// <param name="profile">The profile.</param>
        /// <returns>Process object.</returns>
        public override ProcessStartInfo CreatePackTableProcessStart(string warehouseName, NetworkCredential login,
            string tenant = null,
            string profile = null)
        {
            return CreateWmsProcessStart(true, warehouseName, login, tenant, profile);
        }

        /// <summary>
        ///     Creates the wawi process start.
        /// </summary>
        /// <param name="tenant">The tenant.</param>
        /// <param name="profile">The profile.</param>
        /// <returns>Process object.</returns>
        public override ProcessStartInfo CreateWawiProcessStart(string tenant = null, string profile = null)
        {
            return CreateWawiProcessStart(null, tenant, profile);
        }

        public override ProcessStartInfo CreateWawiProcessStart(NetworkCredential login, string tenant = null,
            string profile = null)
        {
            return CreateWawiProcess(login, tenant, profile, "WAWI", null);
        }

        private ProcessStartInfo CreateWawiProcess(NetworkCredential login, string tenant, string profile, string modus,
            string plattform)
        {
            var loginManager = this.GetDependencyResolver().Resolve<ILoginManager>();
            if (login == null)
                login = new NetworkCredential(loginManager.LogtinUser.LogOn, loginManager.LogtinUser.EnteredPassword,
                    loginManager.LogtinTenant.DB);
            // A credential passed in without a domain gets the current tenant written into it, so
            // the caller's NetworkCredential object changes.
            if (string.IsNullOrWhiteSpace(login.Domain))
                login.Domain = loginManager.LogtinTenant.DB;
            tenant = string.IsNullOrWhiteSpace(tenant) ? login.Domain : tenant;
            profile = GetProfile(tenant, profile);
            string argument;

            // The Wawi arguments are separated by spaces and not quoted, so a profile name with a
            // space would split into two arguments. The stored profile is deleted under its old
            // name, re-added with underscores and made the last used profile, so the launch and
            // the stored list agree.
            if (profile.Contains(" "))
            {
                var profileService = this.GetDependencyResolver().Resolve<IJtlProfileService>();
                var checkedProfile = profileService.AvailableProfiles.First(x => x.Name == profile);
                profileService.DeleteProfile(checkedProfile);
                checkedProfile.Name = checkedProfile.Name.Replace(" ", "_");
                profileService.AddOrUpdateProfile(checkedProfile);
                profileService.LastProfil = checkedProfile;
                profile = checkedProfile.Name;
            }

            if (InstalledWawiVersion == new Version(0, 9, 9, 923))
            {
                argument = string.Format(CultureInfo.InvariantCulture, "{3} {0} {1} {2} {4}", login.UserName,
                        login.Password, string.IsNullOrWhiteSpace(tenant) ? login.Domain : tenant, modus,
                        plattform ?? string.Empty)
                    .Trim();
            }
            else if (InstalledWawiVersion >= new Version(0, 9, 9, 926) ||
                     InstalledWawiVersion <= new Version(1, 0, 0, 0))
            {
                argument = string.Format(CultureInfo.InvariantCulture, "{4} {3} {0} {1} {2} 0 {5}", login.UserName,
                        login.Password, tenant, profile, modus, plattform ?? string.Empty)
                    .Trim();
            }
            else
            {
                throw new NotSupportedException("Die Wawi Version wird nicht Unterstützt");
            }

            return new ProcessStartInfo(PathToWawi) { Arguments = argument, UseShellExecute = false };
        }

        public override ProcessStartInfo CreateWawiWorkingShopProcessStart(NetworkCredential login, string tenant = null,
            string profile = null)
        {
            // Working copies use mode WORKINGCOPY plus a platform word, which goes last in both
            // argument layouts.
            return CreateWawiProcess(login, tenant, profile, "WORKINGCOPY", "shop");
        }

        public override ProcessStartInfo CreateWawiWorkingAmazonProcessStart(NetworkCredential login,
            string tenant = null, string profile = null)
        {
            return CreateWawiProcess(login, tenant, profile, "WORKINGCOPY", "amazon");
        }

        public override ProcessStartInfo CreateWawiWorkingEbayProcessStart(NetworkCredential login, string tenant = null,
            string profile = null)
        {
            return CreateWawiProcess(login, tenant, profile, "WORKINGCOPY", "ebay");
        }

        public override ProcessStartInfo CreateWawiWorkingFulfillmentEbayProcessStart(NetworkCredential login,
          string tenant = null, string profile = null)
        {
            return CreateWawiProcess(login, tenant, profile, "WORKINGCOPY", "fulfillment");
        }

        public override ProcessStartInfo CreateWawiWorkingPaymentProcessStart(NetworkCredential login,
            string tenant = null, string profile = null)
        {
            return CreateWawiProcess(login, tenant, profile, "WORKINGCOPY", "zahlungsabgleich");
        }

        /// <summary>
        ///     Creates the wms process start.
        /// </summary>
        /// <param name="warehouseName">The warehouse name.</param>
        /// <param name="tenant">The tenant.</param>
        /// <param name="profile">The profile.</param>
        /// <returns>Process object.</returns>
        public override ProcessStartInfo CreateWmsProcessStart(string warehouseName, string tenant = null,
            string profile = null)
        {
            return CreateWmsProcessStart(false, warehouseName, null, tenant, profile);
        }

        public override ProcessStartInfo CreateWmsProcessStart(string warehouseName, NetworkCredential login,
            string tenant = null,
            string profile = null)
        {
            return CreateWmsProcessStart(false, warehouseName, login, tenant, profile);
        }


        /// <summary>
        /// A profile name that is passed in is returned as is, without checking that it exists. An
        /// empty one is resolved to the first stored profile whose server, user and password equal
        /// the connection string.
        /// </summary>
        private string GetProfile(string tenant, string profile)
        {
            var profileService = this.GetDependencyResolver().Resolve<IJtlProfileService>();
            if (string.IsNullOrWhiteSpace(profile))
            {
                foreach (var item in profileService.AvailableProfiles)
                    if (item.Server == _connectionString.DataSource && item.Password == _connectionString.Password &&
                        item.User == _connectionString.UserID)
                    {
                        profile = item.Name;
                        break;
                    }

                // Also true when the loop found nothing and profile is still empty, and when no
                // profiles are stored at all. In both cases a QuareZo profile is written.
                if (profileService.AvailableProfiles.All(x => x.Name != profile))
                {
                    // An existing QuareZo profile is reused, so repeated launches keep a single
                    // entry. Its server, credentials and last tenant are overwritten with the
                    // current connection values.
                    var newProfile = profileService.AvailableProfiles.FirstOrDefault(x => x.Name == QuareZoProfileName) ??
                                     profileService.CreateProfile();
                    newProfile.Name = QuareZoProfileName;
                    newProfile.Server = _connectionString.DataSource;
                    newProfile.User = _connectionString.UserID;
                    newProfile.Password = _connectionString.Password;
                    newProfile.LastTenant = tenant;
                    newProfile.Description = "Automatisches QuareZo Profile";
                    profileService.AddOrUpdateProfile(newProfile);
                    profile = newProfile.Name;
                }
            }

            return profile;
        }

        /// <summary>
        /// Creates the ameisen process.
        /// </summary>
        /// <param name="import"></param>
        /// <param name="testModus"></param>
        /// <param name="csvFile"></param>
        /// <param name="template"></param>
        /// <param name="mandant"></param>
        /// <param name="logLevel">LogLevel of JTL Ameisen</param>
        /// <returns></returns>
        private ProcessStartInfo CreateAmeisenProcess(bool import, bool testModus, string csvFile, string template,
         string mandant = null, JtlAmeiseLogLevel logLevel = JtlAmeiseLogLevel.WarningsErrors)
        {
            // Format: JTL-wawi-ameise.exe -s "Server" -d "Database" -u "User" -p "Pass" -t Vorlage -i|-o "Datei" --loglevel=n --mode={production|test}

            var argument = new StringBuilder();
            argument.AppendFormat(CultureInfo.InvariantCulture, @" -s ""{0}""", _connectionString.DataSource);
            // An empty mandant falls back to the database named in the connection string.
            argument.AppendFormat(CultureInfo.InvariantCulture, @" -d ""{0}""",
                string.IsNullOrWhiteSpace(mandant) ? _connectionString.InitialCatalog : mandant);
            argument.AppendFormat(CultureInfo.InvariantCulture, @" -u ""{0}"" -p ""{1}""", _connectionString.UserID,
                _connectionString.Password);
            argument.AppendFormat(CultureInfo.InvariantCulture, @" -t {0}", template);
            argument.AppendFormat(CultureInfo.InvariantCulture, import ? @" -i ""{0}""" : @" -o ""{0}""", csvFile);
            // The enum is written as its numeric value.
            argument.AppendFormat(CultureInfo.InvariantCulture, @" --loglevel={0}", (byte)logLevel);
            argument.AppendFormat(CultureInfo.InvariantCulture, @" --mode={0}", testModus ? "test" : "production");
            return new ProcessStartInfo(PathToAmeise) { Arguments = argument.ToString(), UseShellExecute = false };
        }

        /// <summary>
        ///     Creates the wms process.
        /// </summary>
        /// <param name="packTable">if set to <c>true</c> [pack table].</param>
        /// <param name="warehouseName">The warehouse name.</param>
        /// <param name="login">The login.</param>
        /// <param name="tenant">The tenant.</param>
        /// <param name="profile">The profile.</param>
        /// <returns>Process object.</returns>
        protected override ProcessStartInfo CreateWmsProcessStart(bool packTable, string warehouseName,
            NetworkCredential login, string tenant,
            string profile)
        {
            var loginManager = this.GetDependencyResolver().Resolve<ILoginManager>();
            if (login == null)
                login = new NetworkCredential(loginManager.LogtinUser.LogOn, loginManager.LogtinUser.EnteredPassword,
                    loginManager.LogtinTenant.DB);
            // The tenant is taken from the argument, then the login domain, then the current
            // tenant. The credential itself is not changed here.
            tenant = string.IsNullOrWhiteSpace(tenant) ? login.Domain : tenant;
            if (string.IsNullOrWhiteSpace(tenant)) tenant = loginManager.LogtinTenant.DB;
            profile = GetProfile(tenant, profile);
            string argument;
            if (InstalledWawiVersion == new Version(0, 9, 9, 923))
            {
                argument = string.Format(CultureInfo.InvariantCulture, @"""{0}"" ""{1}"" ""{2}"" ""{3}"" ""{4}"" ""{5}"" ""{6}""", _connectionString.DataSource,
                    tenant, _connectionString.UserID, _connectionString.Password, login.UserName, login.Password, warehouseName);
            }
            else if (InstalledWawiVersion >= new Version(0, 9, 9, 926))
            {
                // Newer versions pass the profile instead of SQL credentials and put the
                // pack-table flag first. Example: "1" "QuareZo" "Mandant1" "admin" "pw" "Lager1".
                argument = string.Format(CultureInfo.InvariantCulture, @"""{5}"" ""{3}"" ""{2}"" ""{0}"" ""{1}"" ""{4}""", login.UserName, login.Password,
                    tenant, profile, warehouseName, packTable ? 1 : 0);
            }
            else
            {
                throw new NotSupportedException("Die Wawi Version wird nicht Unterstützt");
            }

            return new ProcessStartInfo(PathToWms) { Arguments = argument, UseShellExecute = false };
        }

        public override ProcessStartInfo CreateMdeProcessStart(NetworkCredential login, int port, string warehouseName = null, string tenant = null,
            string profile = null)
        {
            // Unlike the Wawi and WMS starts, there is no fallback to the current login.
            if (login == null)
                throw new ArgumentNullException(nameof(login));
            tenant = string.IsNullOrWhiteSpace(tenant) ? login.Domain : tenant;
            profile = GetProfile(tenant, profile);
            string argument;

            var obfuscater = this.GetDependencyResolver().Resolve<IObfuscateService>();
            if (InstalledWawiVersion >= new Version(1, 1, 0, 0))
            {
                argument = string.Format(CultureInfo.InvariantCulture, @"""-p={3}"" ""-d={2}"" ""-b={0}"" ""-pw={1}"" -Verschluesselt=1 ""-l={4}"" -AutoStart=1 -Port={5}"
                   , login.UserName, obfuscater.Obfuscate(login.Password), tenant, profile, warehouseName, port);
            }
            else
            {
                throw new NotSupportedException("Die Wawi Version wird nicht Unterstützt");
            }

            return new ProcessStartInfo(PathToMde) { Arguments = argument, UseShellExecute = false };
        }

        protected override string SelectWarehouse(int? warehouseId, string tenant)
        {
            var dbService = this.GetDependencyResolver().Resolve<IJtlWawiDatabaseService>();
            // The builder is a copy, so switching InitialCatalog to the tenant leaves
            // _connectionString unchanged.
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(_connectionString.ConnectionString);
            builder.InitialCatalog = tenant;
            using (var wmsService = dbService.GetElement<IWareHouseManagementService>(builder))
            {
                // The filter on LagerplatzVerwaltung runs in the query. The result is materialized
                // before OfType keeps only IWarenLager100000 rows.
                var warehouses = wmsService.WareHouses.AsQueryable().Where(x => x.LagerplatzVerwaltung).ToArray()
                    .OfType<IWarenLager100000>()
                    .ToArray();
                // A null warehouseId compares as 0. If no active warehouse has the id, the first
                // managed warehouse is taken, even an inactive one.
                var warehouse = warehouses.FirstOrDefault(x => x.WarenLagerId == warehouseId.GetValueOrDefault() && x.Active) ??
                                warehouses.FirstOrDefault();
                // Thrown only when the tenant has no warehouse with LagerplatzVerwaltung at all.
                if (warehouse == null) throw new NotSupportedException("Es gibt kein passendes WMS Lager");
                return warehouse.Name;
            }
        }
    }
}
