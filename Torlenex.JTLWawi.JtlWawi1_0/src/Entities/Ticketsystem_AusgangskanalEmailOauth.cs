using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Table: Ticketsystem_AusgangskanalEmailOauth
    /// </summary>
    public class Ticketsystem_AusgangskanalEmailOauth : EfBaseEntity
    {
        /// <summary>
        /// ID (primary key) (db type: Int, Nullable: NO)
        /// </summary>
        public int AusgangskanalEmailId { get; set; }
        
        /// <summary>
        /// db type: Int, Nullable: NO
        /// </summary>
        public int OauthTokenId { get; set; }
        
        /// <summary>
        /// db type: Int, Nullable: NO
        /// </summary>
        public int Provider { get; set; }
        
        #region Navigation Properties
        
        /// <summary>
        /// Navigation Property Pointer to: OauthToken.
        /// </summary>
        public virtual OauthToken OauthToken { get; set; }
        
        /// <summary>
        /// Navigation Property Pointer to: Ticketsystem_AusgangskanalEmail.
        /// </summary>
        public virtual Ticketsystem_AusgangskanalEmail Ticketsystem_AusgangskanalEmail { get; set; }
        
        #endregion
    }
}
