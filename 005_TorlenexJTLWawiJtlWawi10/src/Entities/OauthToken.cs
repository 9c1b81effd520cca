/*
 * Entity Framework row class for an OAuth token that belongs to one OauthConfig through ConfigId.
 * It holds access and refresh tokens, an expiry and an Invalid byte.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class OauthToken : Ef.EfBaseEntity
    {
        public OauthToken()
        {
            // Each new token starts with Invalid set to 0.
            Invalid = 0;
        }

        public int OauthTokenId { get; set; }
        public string ConfigId { get; set; }
        /// <summary>
        /// Not nullable, so every token carries an expiry value.
        /// </summary>
        public System.DateTime ValidUntil { get; set; }
        public string AccessToken { get; set; }
        public string RefreshToken { get; set; }
        public byte Invalid { get; set; }

        // Foreign keys
        public virtual OauthConfig OauthConfig { get; set; }
    }
}
