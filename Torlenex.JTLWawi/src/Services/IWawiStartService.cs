/*
 * Defines the contract for locating the WAWI installation and preparing launches of its programs,
 * the log levels for Ameise import and export, and an internal enum naming registry root keys.
 * Every Create method returns a ProcessStartInfo instead of a running process. The caller decides
 * when to pass it to Process.Start and can adjust it first. tenant and profile default to null
 * throughout, and overloads taking a NetworkCredential add a login.
 */
namespace Torlenex.JTLWawi.Services
{
    using System.Diagnostics;
    using System.Net;

    using Catel.Services;

    using Torlenex.Utils.Versioning;

    /// <summary>
    /// Byte-backed, with the named levels 0x01, 0x03 and 0x05. Because 0 is not a named member,
    /// default(JtlAmeiseLogLevel) matches none of them. WarningsErrors is the default level of both
    /// Ameise methods.
    /// </summary>
    public enum JtlAmeiseLogLevel : byte
    {
        Complete = 0x01,
        Compact = 0x03,
        WarningsErrors = 0x05
    }

    public interface IWawiStartService : IService
    {
        #region Properties

        string PathToWawi { get; }

        string PathToAmeise { get; }

        string PathToWms { get; }

        /// <summary>
        /// All five path properties are get-only on this contract, so callers can read but not
        /// redirect them.
        /// </summary>
        string WawiFolder { get; }

        string PathToMde { get; }

        /// <summary>
        /// Versionsinformation von JTL-Wawi
        /// </summary>
        /// <remarks>
        /// Kann null enthalten, wenn in der WCF-Konfiguration die Prüfung deaktiviert ist
        /// </remarks>
        // ReSharper disable once UnusedMember.Global
        XSemVersion InstalledWawiVersion { get; }

        #endregion

        #region Public methods

        /// <summary>
        /// testModus defaults to false and logLevel to WarningsErrors, so a call with only template
        /// and csvFile asks for a non-test run that logs at the WarningsErrors level.
        /// </summary>
        ProcessStartInfo CreateAmeisenImportProcessStart(
            string template,
            string csvFile,
            string tenant = null,
            bool testModus = false,
            JtlAmeiseLogLevel logLevel = JtlAmeiseLogLevel.WarningsErrors);

        ProcessStartInfo CreateAmeisenExportProcessStart(
            string template,
            string csvFile,
            string tenant = null,
            bool testModus = false,
            JtlAmeiseLogLevel logLevel = JtlAmeiseLogLevel.WarningsErrors);

        ProcessStartInfo CreateWawiProcessStart(string tenant = null, string profile = null);

        ProcessStartInfo CreateWawiProcessStart(NetworkCredential login, string tenant = null, string profile = null);

        ProcessStartInfo CreateWawiWorkingAmazonProcessStart(
            NetworkCredential login,
            string tenant = null,
            string profile = null);

        ProcessStartInfo CreateWawiWorkingShopProcessStart(
            NetworkCredential login,
            string tenant = null,
            string profile = null);

        ProcessStartInfo CreateWawiWorkingEbayProcessStart(
            NetworkCredential login,
            string tenant = null,
            string profile = null);

        ProcessStartInfo CreateWawiWorkingFulfillmentEbayProcessStart(
            NetworkCredential login,
            string tenant = null,
            string profile = null);

        ProcessStartInfo CreateWawiWorkingPaymentProcessStart(
            NetworkCredential login,
            string tenant = null,
            string profile = null);

        /// <summary>
        /// The two CreateMdeProcessStart overloads differ only in identifying the warehouse by a
        /// string name or an int? id. A call that omits that argument, or passes a bare null, fits
        /// both overloads and does not compile. Pass a typed value or a named argument such as
        /// warehouseId: 3.
        /// </summary>
        ProcessStartInfo CreateMdeProcessStart(
            NetworkCredential login,
            int port,
            string warehouseName = null,
            string tenant = null,
            string profile = null);

        ProcessStartInfo CreateMdeProcessStart(
            NetworkCredential login,
            int port,
            int? warehouseId = null,
            string tenant = null,
            string profile = null);

        ProcessStartInfo CreateAmeisenGuiProcessStart(string tenant = null, string profile = null);

        /// <summary>
        /// A call with a warehouse name and a bare null second argument fits both overloads,
        /// because null converts to string and to NetworkCredential, and it does not compile. Name
        /// or cast that argument.
        /// </summary>
        ProcessStartInfo CreatePackTableProcessStart(string warehouseName, string tenant = null, string profile = null);

        ProcessStartInfo CreatePackTableProcessStart(
            string warehouseName,
            NetworkCredential login,
            string tenant = null,
            string profile = null);

        ProcessStartInfo CreateWmsProcessStart(string warehouseName, string tenant = null, string profile = null);

        ProcessStartInfo CreateWmsProcessStart(
            string warehouseName,
            NetworkCredential login,
            string tenant = null,
            string profile = null);
        #endregion
    }
    /// <summary>
    /// <para><see href="https://msdn.microsoft.com/en-us/library/windows/desktop/ms724836.aspx">
    /// Structure of the Registry.</see></para>
    /// </summary>
    internal enum RegistryMainKey
    {
        /// <summary>See <see cref="Microsoft.Win32.Registry.CurrentUser"/>.</summary>
        CurrentUser = 0,

        /// <summary>See <see cref="Microsoft.Win32.Registry.LocalMachine"/>.</summary>
        LocalMachine = 1,

        /// <summary>See <see cref="Microsoft.Win32.Registry.ClassesRoot"/>.</summary>
        ClassesRoot = 2,

        /// <summary>See <see cref="Microsoft.Win32.Registry.Users"/>.</summary>
        Users = 3,

        /// <summary>See <see cref="Microsoft.Win32.Registry.CurrentConfig"/>.</summary>
        CurrentConfig = 4
    }
}
