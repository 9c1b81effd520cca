/*
 * Replaces the process-wide server certificate check of ServicePointManager with a more lenient
 * rule, and can put the earlier callback back. OverrideValidation stores the current callback in
 * _orgCallback before installing OnValidateCertificate, and RestoreValidation reinstates it, so
 * the two are called as a pair. A second OverrideValidation before restoring would store
 * OnValidateCertificate itself as the earlier callback.
 */
namespace Torlenex.Licensing.Core.Helper
{
    using System.Net;
    using System.Net.Security;
    using System.Security.Cryptography.X509Certificates;

    using Catel.Logging;

    public static class SslValidator
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(SslValidator));
        private static RemoteCertificateValidationCallback _orgCallback;

        /// <summary>
        /// Accepts a certificate with no policy errors. It also accepts one whose only error is in
        /// the chain, as long as every chain status is NoError apart from an UntrustedRoot on a
        /// self-issued certificate. Name mismatches, a missing certificate, and combined errors all
        /// return false.
        /// </summary>
        private static bool OnValidateCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            // if there are no errors, then return true.
            if (sslPolicyErrors == SslPolicyErrors.None)
            {
                return true;
            }

            logger.Debug("SSL certificate error: {0}", sslPolicyErrors);

            // if it is just issue with the certificate chain, not the name or remote certificate
            // then a self-signed root certificate is allowed
            if (sslPolicyErrors == SslPolicyErrors.RemoteCertificateChainErrors)
            {
                // fail on any chain error other than an untrusted self-signed root
                if (chain != null)
                {
                    // When chain is null the loop is skipped, and the chain error is accepted by
                    // the return below.
                    foreach (var t in chain.ChainStatus)
                    {
                        if (certificate.Subject == certificate.Issuer
                            && t.Status == X509ChainStatusFlags.UntrustedRoot)
                        {
                            continue;
                        }

                        if (t.Status != X509ChainStatusFlags.NoError)
                        {
                            return false; // leave if there is something wrong with the chain
                        }
                    }
                }

                // overlook these errors
                return true;
            }

            return false; // every other error is a failure.
        }

        /// <summary>
        ///     Callback muss zwingend global sein!
        /// </summary>
        public static void OverrideValidation()
        {
            // The earlier callback is kept so RestoreValidation can reinstate it. It may be null
            // when none was set.
            _orgCallback = ServicePointManager.ServerCertificateValidationCallback;

            // Override automatic validation of SSL server certificates.
            ServicePointManager.ServerCertificateValidationCallback = OnValidateCertificate;
            // Expect100Continue and CheckCertificateRevocationList are changed globally here, and
            // RestoreValidation leaves them as set.
            ServicePointManager.Expect100Continue = true;
            ServicePointManager.CheckCertificateRevocationList = true;
        }

        public static void RestoreValidation()
        {
            // Reinstates only the callback recorded by OverrideValidation. Without a prior
            // override, _orgCallback is still null and the callback is cleared.
            ServicePointManager.ServerCertificateValidationCallback = _orgCallback;
        }
    }
}
