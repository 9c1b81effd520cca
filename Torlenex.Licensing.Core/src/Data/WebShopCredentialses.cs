/*
 * Credentials based on a user name and password rather than a token. Both constructors end in the
 * ICredentials one, which rejects null.
 */
namespace Torlenex.Licensing.Core.Data
{
    using System;
    using System.Net;

    public class WebShopCredentialses : LicenseCredentials
    {
        private ICredentials _credentials;

        public WebShopCredentialses(ICredentials credentials)
        {
            if (credentials == null)
            {
                throw new ArgumentNullException(nameof(credentials));
            }

            _credentials = credentials;
        }

        public WebShopCredentialses(string userName, string password)
            : this(new NetworkCredential(userName, password))
        {
        }

        /// <inheritdoc />
        public override TokenCredentials GetTokenCredentials(Uri shopUrl = null)
        {
            // Always throws NotSupportedException, so code that needs a token cannot use these
            // credentials.
            throw new NotSupportedException();
        }
    }
}
