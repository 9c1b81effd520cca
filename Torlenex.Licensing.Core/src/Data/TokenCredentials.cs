/*
 * Wraps a single Guid token as license credentials and serves as its own token form.
 */
namespace Torlenex.Licensing.Core.Data
{
    using System;

    using Catel;

    /// <summary>
    ///     Represents a Token credentials container
    /// </summary>
    public class TokenCredentials : LicenseCredentials
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="TokenCredentials"/>
        /// </summary>
        /// <param name="token">Token value</param>
        public TokenCredentials(Guid token)
        {
            // Catel's IsNotEmpty check rejects Guid.Empty, so every instance holds a non-empty
            // token.
            Argument.IsNotEmpty(() => token);

            this.Token = token;
        }

        /// <summary>
        ///     Gets or sets the token to be stored in the instance
        /// </summary>
        public Guid Token { get; private set; }

        /// <inheritdoc />
        /// <summary>
        ///     Gets a instance of this
        /// </summary>
        /// <param name="shopUrl">Url, that hosts the Shop</param>
        public override TokenCredentials GetTokenCredentials(Uri shopUrl = null)
        {
            // The shop URL is ignored and the same instance is returned.
            return this;
        }
    }
}
