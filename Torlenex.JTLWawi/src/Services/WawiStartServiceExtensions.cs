using System.Diagnostics;
using System.Net;

namespace Torlenex.JTLWawi.Services
{
    /// <summary>
    ///     Extension methods for JTL Wawi start service
    /// </summary>
    public static class WawiStartServiceExtensions
    {
        /// <summary>
        ///     Creates the ameisen export process.
        /// </summary>
        /// <param name="service">The service.</param>
        /// <param name="template">The template.</param>
        /// <param name="csvFile">The CSV file.</param>
        /// <param name="tenant">The tenant.</param>
        /// <param name="testModus">if set to <c>true</c> [test modus].</param>
        /// <param name="logLevel">LogLevel of JTL Ameisen</param>
        /// <returns>Process object.</returns>
        public static Process CreateAmeisenExportProcess(this IWawiStartService service, string template, string csvFile,
            string tenant = null, bool testModus = false, JtlAmeiseLogLevel logLevel = JtlAmeiseLogLevel.WarningsErrors)
        {
            // Each method throws for a null service before delegating. It returns a Process that
            // has not been started, so the caller must call Start and dispose it.
            if (service == null)
                throw new System.ArgumentNullException(nameof(service));
            var process = new Process { StartInfo = service.CreateAmeisenExportProcessStart(template, csvFile, tenant, testModus, logLevel) };
            return process;
        }

        /// <summary>
        ///     Creates the ameisen GUI process.
        /// </summary>
        /// <param name="service">The service.</param>
        /// <param name="tenant">The tenant.</param>
        /// <param name="profile">The profile.</param>
        /// <returns>Process object.</returns>
        public static Process CreateAmeisenGuiProcess(this IWawiStartService service, string tenant = null,
            string profile = null)
        {
            if (service == null)
                throw new System.ArgumentNullException(nameof(service));
            // An empty tenant means the currently logged-in tenant. An unknown profile name makes
            // the start-info creation throw.
            var process = new Process { StartInfo = service.CreateAmeisenGuiProcessStart(tenant, profile) };
            return process;
        }

        /// <summary>
        ///     Creates the ameisen import process.
        /// </summary>
        /// <param name="service">The service.</param>
        /// <param name="template">The template.</param>
        /// <param name="csvFile">The CSV file.</param>
        /// <param name="tenant">The tenant.</param>
        /// <param name="testModus">if set to <c>true</c> [test modus].</param>
        /// <param name="logLevel">LogLevel of JTL Ameisen</param>
        /// <returns>Process object.</returns>
        public static Process CreateAmeisenImportProcess(this IWawiStartService service, string template,
            string csvFile, string tenant = null, bool testModus = false, JtlAmeiseLogLevel logLevel = JtlAmeiseLogLevel.WarningsErrors)
        {
            if (service == null)
                throw new System.ArgumentNullException(nameof(service));
            // The file path is passed with -i, and test mode only changes --mode. The import
            // process still has to be started by the caller.
            var process = new Process { StartInfo = service.CreateAmeisenImportProcessStart(template, csvFile, tenant, testModus, logLevel) };
            return process;
        }

        /// <summary>
        /// Creates the wms packing table process.
        /// </summary>
        /// <param name="service">The service.</param>
        /// <param name="warehouseName">The warehouse Name.</param>
        /// <param name="tenant">The tenant.</param>
        /// <param name="profile">The profile.</param>
        /// <returns>Process object.</returns>
        public static Process CreatePackTableProcess(this IWawiStartService service, string warehouseName, string tenant = null,
          string profile = null)
        {
            if (service == null)
                throw new System.ArgumentNullException(nameof(service));
            // Three arguments pick the overload without a login, which passes null to the shared
            // WMS start in pack-table mode.
            var process = new Process { StartInfo = service.CreatePackTableProcessStart(warehouseName, tenant, profile) };
            return process;
        }

        /// <summary>
        /// Creates the wms packing table process.
        /// </summary>
        /// <param name="service">The service.</param>
        /// <param name="warehouseName">The warehouse Name.</param>
        /// <param name="login">The login.</param>
        /// <param name="tenant">The tenant.</param>
        /// <param name="profile">The profile.</param>
        /// <returns>Process object.</returns>
        public static Process CreatePackTableProcess(this IWawiStartService service, string warehouseName, NetworkCredential login, string tenant = null,
            string profile = null)
        {
            if (service == null)
                throw new System.ArgumentNullException(nameof(service));
            var process = new Process { StartInfo = service.CreatePackTableProcessStart(warehouseName, login, tenant, profile) };
            return process;
        }
        /// <summary>
        ///     Creates the wawi process.
        /// </summary>
        /// <param name="service">The service.</param>
        /// <param name="tenant">The tenant.</param>
        /// <param name="profile">The profile.</param>
        /// <returns>Process object.</returns>
        public static Process CreateWawiProcess(this IWawiStartService service, string tenant = null,
            string profile = null)
        {
            if (service == null)
                throw new System.ArgumentNullException(nameof(service));
            // The tenant and profile go to the overload without a login, which uses the current
            // login's user, password and tenant.
            var process = new Process { StartInfo = service.CreateWawiProcessStart(tenant, profile) };
            return process;
        }

        public static Process CreateWawiProcess(this IWawiStartService service, NetworkCredential login,
            string tenant = null,
            string profile = null)
        {
            if (service == null)
                throw new System.ArgumentNullException(nameof(service));
            // A credential without a domain is filled with the current tenant by WawiStartService,
            // and that changes the object passed here.
            var process = new Process { StartInfo = service.CreateWawiProcessStart(login, tenant, profile) };
            return process;
        }

        public static Process CreateWawiWorkingAmazonProcess(this IWawiStartService service, NetworkCredential login,
            string tenant = null, string profile = null)
        {
            if (service == null)
                throw new System.ArgumentNullException(nameof(service));
            // The credential, tenant and profile are handed on unchanged. The Amazon working copy
            // differs only in its platform word.
            var process = new Process { StartInfo = service.CreateWawiWorkingAmazonProcessStart(login, tenant, profile) };
            return process;
        }

        public static Process CreateWawiWorkingEbayProcess(this IWawiStartService service, NetworkCredential login,
            string tenant = null, string profile = null)
        {
            if (service == null)
                throw new System.ArgumentNullException(nameof(service));
            var process = new Process { StartInfo = service.CreateWawiWorkingEbayProcessStart(login, tenant, profile) };
            return process;
        }

        public static Process CreateWawiWorkingShopProcess(this IWawiStartService service, NetworkCredential login,
            string tenant = null, string profile = null)
        {
            if (service == null)
                throw new System.ArgumentNullException(nameof(service));
            var process = new Process { StartInfo = service.CreateWawiWorkingShopProcessStart(login, tenant, profile) };
            return process;
        }

        /// <summary>
        ///     Creates the wms process.
        /// </summary>
        /// <param name="service">The service.</param>
        /// <param name="warehouseName">The warehouse name.</param>
        /// <param name="tenant">The tenant.</param>
        /// <param name="profile">The profile.</param>
        /// <returns>Process object.</returns>
        public static Process CreateWmsProcess(this IWawiStartService service, string warehouseName,
            string tenant = null,
            string profile = null)
        {
            if (service == null)
                throw new System.ArgumentNullException(nameof(service));
            // With four arguments the NetworkCredential overload is chosen. Passing null makes
            // WawiStartService fall back to the currently logged-in user.
            var process = new Process { StartInfo = service.CreateWmsProcessStart(warehouseName, null, tenant, profile) };
            return process;
        }

        public static Process CreateWmsProcess(this IWawiStartService service, string warehouseName,
            NetworkCredential login,
            string tenant = null,
            string profile = null)
        {
            if (service == null)
                throw new System.ArgumentNullException(nameof(service));
            var process = new Process { StartInfo = service.CreateWmsProcessStart(warehouseName, login, tenant, profile) };
            return process;
        }
    }
}
