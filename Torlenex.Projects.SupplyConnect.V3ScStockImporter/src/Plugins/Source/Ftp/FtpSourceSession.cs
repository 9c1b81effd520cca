/*
 * Fetches the supplier's stock file over FTP with FluentFTP. CreateClient turns the supplier's
 * endpoint into a host name and builds a client for the configured port and credentials.
 * GetContentStream connects on first use, copies the file at the configured path into memory and
 * returns that copy positioned at its start. The client is kept for later calls and released when
 * the session is disposed.
 */
using System;
using System.IO;
using System.Net;
using FluentFTP;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.ViewModels;
using Torlenex.Projects.SupplyConnect.V3ScStockImporter.ViewModels;

namespace Torlenex.Projects.SupplyConnect.V3ScStockImporter.Plugins.Source.Ftp
{
    /// <summary>
    /// One FTP connection to the supplier's server (EndpointUrl, FtpPortProperty); hands out the file at FtpPathProperty.
    /// </summary>
    public class FtpSourceSession : SourceSession
    {
        private FtpClient _client;

        public FtpSourceSession(SupplierModel supplier, string password, StockImportSourceViewModel settings) : base(supplier, password, settings)
        {
        }

        internal static FtpClient CreateClient(SupplierModel supplier, string userName, string password)
        {
            var host = supplier.EndpointUrl ?? string.Empty;
            // A URI with scheme ftp or ftps is reduced to its host part; a bare host name does not
            // parse as absolute and is used as given.
            if (Uri.TryCreate(host, UriKind.Absolute, out var uri) && uri.Scheme.StartsWith("ftp", StringComparison.OrdinalIgnoreCase))
                host = uri.Host;

            var port = supplier.Properties.GetProperty(Statics.FtpPortProperty, Statics.FtpDefaultPort);
            // A null or empty user name logs in as anonymous, and a null password becomes empty.
            return new FtpClient(host, port, new NetworkCredential(string.IsNullOrEmpty(userName) ? "anonymous" : userName, password ?? string.Empty));
        }

        public override Stream GetContentStream()
        {
            // Only the first call connects; later calls reuse the same client.
            if (_client == null)
            {
                _client = CreateClient(Supplier, UserName, Password);
                _client.Connect();
            }

            // The file is read whole, so the connection is free again for the next file.
            var content = new MemoryStream();
            using (var remote = _client.OpenRead(Supplier.Properties.GetProperty(Statics.FtpPathProperty, string.Empty)))
                remote.CopyTo(content);
            // Reads the server's reply that follows the closed read stream, so the reply is
            // consumed before the next command on this connection.
            _client.GetReply();
            // Rewound so the caller reads from the first byte; the stream is not kept here, so the
            // caller owns it.
            content.Position = 0;
            return content;
        }

        protected override void DisposeManaged()
        {
            _client?.Dispose();
            // Cleared so that a later GetContentStream creates a new client instead of using the
            // disposed one.
            _client = null;
            base.DisposeManaged();
        }
    }
}
