using System.Diagnostics;
using System.Net;
using Catel.Services;
using Torlenex.Utils.Versioning;

namespace Torlenex.JTLWawi.Services
{
    /// <summary>
    /// Basis der Dienste, die JTL-Wawi, Ameise, WMS und MDE starten. Die Ableitung liefert Pfade und
    /// Startinformationen; die Auswahl des Lagers über seine Id wird hier auf den Lagernamen
    /// zurückgeführt.
    /// </summary>
    public abstract class BaseWawiStartService : ServiceBase, IWawiStartService
    {
        public abstract string WawiFolder { get; }

        public abstract string PathToWawi { get; }

        public abstract string PathToAmeise { get; }

        public abstract string PathToWms { get; }

        public abstract string PathToMde { get; }

        public abstract XSemVersion InstalledWawiVersion { get; }

        public abstract ProcessStartInfo CreateAmeisenImportProcessStart(string template, string csvFile, string tenant = null, bool testModus = false, JtlAmeiseLogLevel logLevel = JtlAmeiseLogLevel.WarningsErrors);

        public abstract ProcessStartInfo CreateAmeisenExportProcessStart(string template, string csvFile, string tenant = null, bool testModus = false, JtlAmeiseLogLevel logLevel = JtlAmeiseLogLevel.WarningsErrors);

        public abstract ProcessStartInfo CreateAmeisenGuiProcessStart(string tenant = null, string profile = null);

        public abstract ProcessStartInfo CreateWawiProcessStart(string tenant = null, string profile = null);

        public abstract ProcessStartInfo CreateWawiProcessStart(NetworkCredential login, string tenant = null, string profile = null);

        public abstract ProcessStartInfo CreateWawiWorkingAmazonProcessStart(NetworkCredential login, string tenant = null, string profile = null);

        public abstract ProcessStartInfo CreateWawiWorkingShopProcessStart(NetworkCredential login, string tenant = null, string profile = null);

        public abstract ProcessStartInfo CreateWawiWorkingEbayProcessStart(NetworkCredential login, string tenant = null, string profile = null);

        public abstract ProcessStartInfo CreateWawiWorkingFulfillmentEbayProcessStart(NetworkCredential login, string tenant = null, string profile = null);

        public abstract ProcessStartInfo CreateWawiWorkingPaymentProcessStart(NetworkCredential login, string tenant = null, string profile = null);

        public abstract ProcessStartInfo CreateMdeProcessStart(NetworkCredential login, int port, string warehouseName = null, string tenant = null, string profile = null);

        /// <summary>
        /// Startet MDE für das Lager mit der Id <paramref name="warehouseId"/>; der Name des Lagers
        /// wird über <see cref="SelectWarehouse"/> bestimmt.
        /// </summary>
        public virtual ProcessStartInfo CreateMdeProcessStart(NetworkCredential login, int port, int? warehouseId = null, string tenant = null, string profile = null)
        {
            return CreateMdeProcessStart(login, port, SelectWarehouse(warehouseId, tenant), tenant, profile);
        }

        public abstract ProcessStartInfo CreatePackTableProcessStart(string warehouseName, string tenant = null, string profile = null);

        public abstract ProcessStartInfo CreatePackTableProcessStart(string warehouseName, NetworkCredential login, string tenant = null, string profile = null);

        public abstract ProcessStartInfo CreateWmsProcessStart(string warehouseName, string tenant = null, string profile = null);

        public abstract ProcessStartInfo CreateWmsProcessStart(string warehouseName, NetworkCredential login, string tenant = null, string profile = null);

        /// <summary>
        /// Startinformation für WMS oder (bei <paramref name="packTable"/>) den Packtisch.
        /// </summary>
        protected abstract ProcessStartInfo CreateWmsProcessStart(bool packTable, string warehouseName, NetworkCredential login, string tenant, string profile);

        /// <summary>
        /// Liefert den Namen des WMS-Lagers mit der Id <paramref name="warehouseId"/> im Mandanten <paramref name="tenant"/>.
        /// </summary>
        protected abstract string SelectWarehouse(int? warehouseId, string tenant);
    }
}
