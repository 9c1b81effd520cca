using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Table: Ticketsystem_LabelBenutzergruppeRechte
    /// </summary>
    public class Ticketsystem_LabelBenutzergruppeRechte : EfBaseEntity
    {
        /// <summary>
        /// ID (primary key) (db type: Int, Nullable: NO)
        /// </summary>
        public int LabelBenutzergruppeRechteId { get; set; }
        
        /// <summary>
        /// db type: Int, Nullable: NO
        /// </summary>
        public int LabelId { get; set; }
        
        /// <summary>
        /// db type: Int, Nullable: NO
        /// </summary>
        public int RechtBenutzerGruppeId { get; set; }
        
        /// <summary>
        /// db type: Bit, Nullable: NO
        /// </summary>
        public bool IstSichtbar { get; set; }
        
        #region Navigation Properties
        
        /// <summary>
        /// Navigation Property Pointer to: Label.
        /// </summary>
        public virtual Label Label { get; set; }
        
        #endregion
    }
}
