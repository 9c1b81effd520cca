using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Table: Ticketsystem_NachrichtBenutzerOptionen
    /// </summary>
    public class Ticketsystem_NachrichtBenutzerOptionen : EfBaseEntity
    {
        /// <summary>
        /// ID (primary key) (db type: Int, Nullable: NO)
        /// </summary>
        public int NachrichtBenutzerOptionenId { get; set; }
        
        /// <summary>
        /// db type: Int, Nullable: NO
        /// </summary>
        public int NachrichtId { get; set; }
        
        /// <summary>
        /// db type: Int, Nullable: NO
        /// </summary>
        public int BenutzerId { get; set; }
        
        /// <summary>
        /// db type: Bit, Nullable: NO
        /// </summary>
        public bool EingebetteteBilderAnzeigen { get; set; }
        
        #region Navigation Properties
        
        /// <summary>
        /// Navigation Property Pointer to: Ticketsystem_Nachricht.
        /// </summary>
        public virtual Ticketsystem_Nachricht Ticketsystem_Nachricht { get; set; }
        
        #endregion
        
        #region Constructor
        
        /// <summary>
        /// A new options row starts with EingebetteteBilderAnzeigen false, which is also the C#
        /// default for bool. The column is non-nullable Bit, so every saved row stores an explicit
        /// true or false.
        /// </summary>
        public Ticketsystem_NachrichtBenutzerOptionen()
        {
            // This holds for each pairing of a NachrichtId with a BenutzerId stored here.
            EingebetteteBilderAnzeigen = false;
        }
            
        #endregion
    }
}
