using Catel.Data;
using JetBrains.Annotations;

namespace Torlenex.Utils.PluginSystem
{
    /// <summary>
    /// Implementations supply a product id and public key and decide themselves how a license
    /// object is checked; this base adds no behaviour.
    /// </summary>
    public abstract class LicenseToken : ILicenseToken
    {
        #region ILicenseToken Member

        /// <summary>
        /// Product Identifier welches die Lizenzierung überprüft
        /// </summary>
        public abstract string ProductId { get; }

        /// <summary>
        /// Öffentlich Schlüssel, welcher zur prüfung der Signatur der XmlLizenz verwendet wird.
        /// </summary>
        public abstract string PublicKey { get; }

        /// <summary>
        /// Überprüfung der XmlLizenz
        /// </summary>
        /// <param name="xmlLicense"> XmlLizenz </param>
        /// <returns> <c>true</c> Wenn die Lizenz gültig, andernfalls <c>false</c>. </returns>
        public abstract bool ValidateLicense([NotNull] object xmlLicense);

        #endregion
    }
}
