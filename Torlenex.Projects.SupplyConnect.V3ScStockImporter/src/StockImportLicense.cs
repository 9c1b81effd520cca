/*
 * Supplies the plugin's license token, a LicenseToken subclass with a fixed product id and public
 * key, which V3ScStockImporterSourcePlugin creates lazily.
 */
using Torlenex.Utils.PluginSystem;

namespace Torlenex.Projects.SupplyConnect.V3ScStockImporter
{
    public class StockImportLicense : LicenseToken
    {
        public override string ProductId => "<product-id>";

        public override string PublicKey => "<public-key>";

        public override bool ValidateLicense(object xmlLicense)
        {
            return true;
        }
    }
}
