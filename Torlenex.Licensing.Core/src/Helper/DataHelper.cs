/*
 * Verifies a server signature over license data. The token, the block flag and the block reason
 * are each hashed with SHA-256 into lowercase hex, and the three hex strings are joined in that
 * order. The joined UTF-8 bytes are then checked as an RSA SHA-256 signature with the given public
 * key. DefaultPublicKey is the key LicenseValidationResponse.SignatureValid falls back to.
 */
namespace Torlenex.Licensing.Core.Helper
{
    using System;
    using System.Security.Cryptography;
    using System.Text;

    using Org.BouncyCastle.Security;

    using Security.Cryptography;
    using Torlenex.Licensing.Core.Helper;

    internal static class DataHelper
    {
        /// <summary>
        /// Public key text in the form KeyFactory.FromPublicKeyString reads. It is used when the
        /// caller passes no key.
        /// </summary>
        public const string DefaultPublicKey =
            "MIIBIjANBgkqhkiG9w0BAQEFAAOCAQ8AMIIBCgKCAQEAsXJXPzt2WM1gPz9Qxp0YYlRyBLeX0AhlZ3u"
            + "S1o8h5OEaQtaNOHdw4n+qgdrTqbjrcr5dXM11CDCJhn1hMX94rebgyl4TNBc1OgYd/PvGZMW9cpJhE"
            + "39sR0LbOZIdA1U/vArs3QCNW14rzbggIL2RZgEKwMNC6hyjR2g8Eb7p7d7Nw5/6l6TQqwfNgOmFPLJ"
            + "JTQnBcKN68nWZ/uq5aITsGPIEN2A9bbzf3khgBV0KAnrsd9V4NLp7pE0LNfh6s95d9uMsifnEKPG1m"
            + "rebbKL68cv79LxqLGsRyUJfxD9gw/2odltoNfguOE4oO/hs9C3MAMx18axfUgToOJa2M4nb2wIDAQAB";

        /// <summary>
        ///     Computes if the signature of the license data is valid.
        /// </summary>
        /// <param name="licenseData">License container to validate.</param>
        /// <param name="publicKey">Public key to check against.</param>
        /// <returns><c>True</c> if the signature is valid; otherwise <c>false</c></returns>
        public static bool SignatureValid(ILicenseDataToValidate licenseData, string publicKey)
        {
            // Null data throws before any hashing starts.
            if (licenseData == null)
            {
                throw new ArgumentNullException(nameof(licenseData));
            }

            using (var shaServiceProvider = new SHA256CryptoServiceProvider())
            {
                var encoding = new UTF8Encoding();

                // Hash Token Signature
                var tokenData = encoding.GetBytes(licenseData.Token?.ToString() ?? string.Empty);
                // Lowercase hex with dashes removed gives 64 characters per hash. A missing token
                // is hashed as the empty string, and a present one in the default Guid text
                // format.
                var tokenHash = BitConverter.ToString(shaServiceProvider.ComputeHash(tokenData)).Replace("-", "").ToLower();

                // Hash Blocking signature
                var blockingData = encoding.GetBytes(licenseData.IsBlocked.ToString().ToLower());
                // bool.ToString gives "True" or "False", which is lowered to "true" or "false"
                // before hashing, so the signing side must hash those exact words.
                var blockingHash = BitConverter.ToString(shaServiceProvider.ComputeHash(blockingData)).Replace("-", "").ToLower();

                // Hash Blocking value signature
                var blockingValueData = encoding.GetBytes(licenseData.BlockingReason ?? string.Empty);
                // A null reason hashes the same as an empty one.
                var blockingValueHash = BitConverter.ToString(shaServiceProvider.ComputeHash(blockingValueData)).Replace("-", "").ToLower();

                // SHA256withRSA hashes the supplied data once more itself before verifying.
                var signer = SignerUtilities.GetSigner("SHA256withRSA");
                var rsaKey = KeyFactory.FromPublicKeyString(publicKey);
                // Passing false puts the signer in verify mode with the public key.
                signer.Init(false, rsaKey);

                // The order token, blocking, reason must match the signing side. The joined text
                // is always 192 characters.
                var data = encoding.GetBytes(tokenHash + blockingHash + blockingValueHash);

                signer.BlockUpdate(data, 0, data.Length);

                return signer.VerifySignature(licenseData.Signature);
            }
        }
    }
}
