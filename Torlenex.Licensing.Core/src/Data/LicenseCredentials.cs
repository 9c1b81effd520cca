/*
 * Abstract base for the ways a caller identifies itself to the license service.
 * GetTokenCredentials must yield the token-based form: TokenCredentials returns itself, while
 * WebShopCredentialses does not support it.
 */
namespace Torlenex.Licensing.Core.Data
{
    using System;
    using System.Net;

    public abstract class LicenseCredentials
    {
        /// <summary>
        ///     Gets the <see cref="TokenCredentials"/>
        /// </summary>
        /// <param name="shopUrl">Url the shop is hostet</param>
        /// <returns><see cref="TokenCredentials"/> instance that represets this object</returns>
        public abstract TokenCredentials GetTokenCredentials(Uri shopUrl = null);

        /// <summary>
        ///     Converts any <see cref="NetworkCredential"/> instance to the <see cref="WebShopCredentialses"/>
        /// </summary>
        /// <param name="credentials">Network credentials, which are to be converted</param>
        public static implicit operator LicenseCredentials(NetworkCredential credentials)
        {
            // A null NetworkCredential makes the WebShopCredentialses constructor throw
            // ArgumentNullException.
            return new WebShopCredentialses(credentials);
        }
    }
}
