/*
 * Supplies the plugin's license token by overriding the base token's product identifier, its
 * public key string and its license validation.
 */
using Torlenex.Utils.PluginSystem;

namespace Torlenex.Projects.ScVeloConnectSource
{
    internal class VeloConnectLicense : LicenseToken
    {
        public override string ProductId => "YOUR-PRODUCT-ID";

        public override string PublicKey
            => @"MIGfMA0GCSqGSIb3DQEBAQUAA4GNADCBiQKBgQDAhqByZefCp3vwtmEjUFBiZTGeIJ5FbWpc/wajHTyTNg5Xf2rLvHanRjY2ZCHG+GxIjMYtMz7RdZqwk689sBUy4HuMqUQAtmsfJYKiHzpvM6+Z/XC7UXswRZ3svZKpZDRDOYIq8375j5+P2a8uBcEpdKWflVPU/jsxdor3opGGSQIDAQAB";

        public override bool ValidateLicense(object xmlLicense) => true;
    }
}
