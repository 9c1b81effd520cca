/*
 * Edits a supplier's FTP source settings. The constructor loads the host from the endpoint URL and
 * the port and path from the plugin properties, using the default port and an empty path when they
 * are missing. SaveAsync writes them back before the base saves.
 */
using JetBrains.Annotations;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.ViewModels;
using Torlenex.Projects.SupplyConnect.V3ScStockImporter.ViewModels;

namespace Torlenex.Projects.SupplyConnect.V3ScStockImporter.Plugins.Source.Ftp.ViewModels
{
    /// <summary>
    /// Settings of the FTP source: server (the supplier's endpoint), port and file path; user and password come from the base.
    /// </summary>
    public class FtpViewModel : StockImportSourceViewModel
    {
        public FtpViewModel([NotNull] SupplierModel model) : base(model)
        {
            // Holds the whole endpoint URL; FtpSourceSession.CreateClient later reduces an ftp URI
            // to its host.
            Host = model.EndpointUrl;
            Port = model.Properties.GetProperty(Statics.FtpPortProperty, Statics.FtpDefaultPort);
            Path = model.Properties.GetProperty(Statics.FtpPathProperty, string.Empty);
        }

        public string Host { get; set; }

        public int Port { get; set; }

        public string Path { get; set; }

        protected override System.Threading.Tasks.Task<bool> SaveAsync()
        {
            Model.EndpointUrl = Host;
            Model.Properties.SetProperty(Statics.FtpPortProperty, Port);
            Model.Properties.SetProperty(Statics.FtpPathProperty, Path);
            return base.SaveAsync();
        }
    }
}
