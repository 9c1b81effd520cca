/*
 * Offers FTP as a stock import source. It names itself, creates sessions either with an explicit
 * password or with the supplier's typed FTP settings, and tests whether the configured file can be
 * reached. The test opens its own client with the same host and port rules as a session,
 * preferring the user name and password from the typed settings over the supplier's own.
 */
using System;
using System.ComponentModel.Composition;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.ViewModels;
using Torlenex.Projects.SupplyConnect.V3ScStockImporter.Plugins.Source.Ftp.ViewModels;

namespace Torlenex.Projects.SupplyConnect.V3ScStockImporter.Plugins.Source.Ftp
{
    /// <summary>
    /// The FTP source of the stock importer, found by the settings through its <see cref="ISourceProvider"/> export.
    /// </summary>
    [Export(typeof(ISourceProvider))]
    public class FtpSourceProvider : SourceProvider<FtpViewModel>
    {
        public override string Name => "FTP";

        public override string Description => "Lädt die Lagerdatei des Lieferanten von seinem FTP-Server";

        /// <summary>
        /// Passes the supplier and password with null settings; the other overload passes only the
        /// typed settings.
        /// </summary>
        public override SourceSession GetSession(SupplierModel supplier, string password) => new FtpSourceSession(supplier, password, null);

        public override SourceSession GetSession(SupplierModel supplier) => new FtpSourceSession(null, null, GetTypedSettings(supplier));

        public override bool IsAccessible(SupplierModel supplier, out Exception ex)
        {
            ex = null;
            try
            {
                var settings = GetTypedSettings(supplier);
                // Null settings, or null values in them, fall back to the supplier's user name and
                // password.
                using (var client = FtpSourceSession.CreateClient(supplier, settings?.UserName ?? supplier.UserName, settings?.Password ?? supplier.Password))
                {
                    client.Connect();
                    // True only when connecting succeeds and the file at the configured path
                    // exists; the client is disposed either way.
                    return client.FileExists(PluginPropertiesExtension.GetProperty(supplier.Properties, Statics.FtpPathProperty, string.Empty));
                }
            }
            catch (Exception e)
            {
                // Any failure, from reading settings to connecting, is reported through ex with
                // false instead of being thrown.
                ex = e;
                return false;
            }
        }
    }
}
