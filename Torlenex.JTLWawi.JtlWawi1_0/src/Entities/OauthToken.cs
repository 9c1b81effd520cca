#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // tOauthToken
 /// <summary>
 /// OAuth Token
 /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class OauthToken : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        /// <summary>
        /// primary key
        /// </summary>
        public int OauthTokenId { get; set; }

        public string ConfigId { get; set; }

        public System.DateTime ValidUntil { get; set; }

        public string AccessToken { get; set; }

        public string RefreshToken { get; set; }

        public byte Invalid { get; set; }

        // Reverse navigation

        /// <summary>
        /// Child Ticketsystem_AusgangskanalEmailOauths where [tTicketsystem_AusgangskanalEmailOauth].[OauthTokenId] pointed to this entity
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Ticketsystem_AusgangskanalEmailOauth> Ticketsystem_AusgangskanalEmailOauths { get; set; } // tTicketsystem_AusgangskanalEmailOauth.FK_tTicketsystem_OutEmailOauth
        /// <summary>
        /// Child Ticketsystem_EingangskanalEmailOauths where [tTicketsystem_EingangskanalEmailOauth].[OauthTokenId] pointed to this entity
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Ticketsystem_EingangskanalEmailOauth> Ticketsystem_EingangskanalEmailOauths { get; set; } // tTicketsystem_EingangskanalEmailOauth.FK_tTicketsystem_InEmailOauth

        // Foreign keys

        /// <summary>
        /// Parent OauthConfig pointed by [tOauthToken].([ConfigId]) (FK_tOauthToken_tOauthConfig_ConfigId)
        /// </summary>
        public virtual OauthConfig OauthConfig { get; set; } // FK_tOauthToken_tOauthConfig_ConfigId

        public OauthToken()
        {
            Invalid = 0;
            Ticketsystem_AusgangskanalEmailOauths = new System.Collections.Generic.HashSet<Ticketsystem_AusgangskanalEmailOauth>();
            Ticketsystem_EingangskanalEmailOauths = new System.Collections.Generic.HashSet<Ticketsystem_EingangskanalEmailOauth>();
        }
    }
}
#pragma warning restore 1591
