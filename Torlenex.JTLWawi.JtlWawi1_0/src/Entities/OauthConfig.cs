#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // tOauthConfig
 /// <summary>
 /// OAuth Konfiguration (bei Bedarf nutzbar)
 /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class OauthConfig : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        /// <summary>
        /// primary key
        /// </summary>
        public string Id { get; set; }

        public string Name { get; set; }

        public byte Flow { get; set; }

        public string Authorize { get; set; }

        public string Token { get; set; }

        public string ClientId { get; set; }

        public string ClientCallback { get; set; }

        public string ClientSecret { get; set; }

        public string Scopes { get; set; }

        // Reverse navigation

        /// <summary>
        /// Child OauthTokens where [tOauthToken].[ConfigId] pointed to this entity
        /// </summary>
        public virtual System.Collections.Generic.ICollection<OauthToken> OauthTokens { get; set; } // tOauthToken.FK_tOauthToken_tOauthConfig_ConfigId

        public OauthConfig()
        {
            OauthTokens = new System.Collections.Generic.HashSet<OauthToken>();
        }
    }
}
#pragma warning restore 1591
