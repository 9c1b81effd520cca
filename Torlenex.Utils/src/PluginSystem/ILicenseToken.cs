/*
 * Identifies a licensed product by id and public key and validates a non-null license object given
 * as XML.
 */
using Catel.Data;
using JetBrains.Annotations;

namespace Torlenex.Utils.PluginSystem
{
    public interface ILicenseToken
    {
        string ProductId { get; }

        string PublicKey { get; }

        bool ValidateLicense([NotNull] object xmlLicense);
    }
}
