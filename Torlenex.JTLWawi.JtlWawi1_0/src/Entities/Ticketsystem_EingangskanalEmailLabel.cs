using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Table: Ticketsystem_EingangskanalEmailLabel
    /// </summary>
    public class Ticketsystem_EingangskanalEmailLabel : EfBaseEntity
    {
        /// <summary>
        /// ID (primary key) (db type: Int, Nullable: NO)
        /// </summary>
        public int EingangskanalEmailLabelId { get; set; }
        
        /// <summary>
        /// db type: Int, Nullable: NO
        /// </summary>
        public int EingangskanalEmailId { get; set; }
        
        /// <summary>
        /// db type: Int, Nullable: NO
        /// </summary>
        public int LabelId { get; set; }
        
        #region Navigation Properties
        
        /// <summary>
        /// Navigation Property Pointer to: Label.
        /// </summary>
        public virtual Label Label { get; set; }
        
        /// <summary>
        /// Navigation Property Pointer to: Ticketsystem_EingangskanalEmail.
        /// </summary>
        public virtual Ticketsystem_EingangskanalEmail Ticketsystem_EingangskanalEmail { get; set; }
        
        #endregion
    }
}
