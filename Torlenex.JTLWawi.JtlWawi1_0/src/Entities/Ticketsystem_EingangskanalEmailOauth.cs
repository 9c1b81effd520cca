using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Table: Ticketsystem_EingangskanalEmailOauth
    /// </summary>
    public class Ticketsystem_EingangskanalEmailOauth : EfBaseEntity
    {
        /// <summary>
        /// ID (primary key) (db type: Int, Nullable: NO)
        /// </summary>
        public int EingangskanalEmailId { get; set; }
        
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
        /// Navigation Property Pointer to: Ticketsystem_EingangskanalEmail.
        /// </summary>
        public virtual Ticketsystem_EingangskanalEmail Ticketsystem_EingangskanalEmail { get; set; }
        
        #endregion
    }
}
