using System;
using System.Collections.Generic;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Table: Ticketsystem_Antwortkanal
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class Ticketsystem_Antwortkanal : EfBaseEntity
    {
        #region Properties
        
        /// <summary>
        /// ID (primary key) (db type: Int, Nullable: NO)
        /// </summary>
        public int AntwortkanalId { get; set; }
        
        /// <summary>
        /// db type: NVarChar, Nullable: NO
        /// </summary>
        public string Adresse { get; set; }
        
        /// <summary>
        /// db type: DateTime, Nullable: NO
        /// </summary>
        public DateTime Erstellung { get; set; }
        
        /// <summary>
        /// db type: DateTime, Nullable: YES
        /// </summary>
        public DateTime? Deaktivierung { get; set; }
        
        /// <summary>
        /// db type: Timestamp(8), Nullable: YES
        /// </summary>
        public byte[] Rowversion { get; set; }
        
        /// <summary>
        /// db type: TinyInt, Nullable: NO
        /// </summary>
        public byte Typ { get; set; }
        
        #endregion
        
        #region Navigation Properties
        
        /// <summary>
        /// Navigation Property Pointer to: Ticketsystem_Erreichbarkeit.
        /// </summary>
        public virtual ICollection<Ticketsystem_Erreichbarkeit> Ticketsystem_Erreichbarkeits { get; set; }
        
        /// <summary>
        /// Navigation Property Pointer to: Ticketsystem_NachrichtEntwurfTyp.
        /// </summary>
        public virtual ICollection<Ticketsystem_NachrichtEntwurfTyp> Ticketsystem_NachrichtEntwurfTyps { get; set; }
        
        /// <summary>
        /// Navigation Property Pointer to: Ticketsystem_NachrichtTyp.
        /// </summary>
        public virtual ICollection<Ticketsystem_NachrichtTyp> Ticketsystem_NachrichtTyps { get; set; }
        
        #endregion
        
        #region Constructor
        
        public Ticketsystem_Antwortkanal()
        {
            Ticketsystem_Erreichbarkeits = new HashSet<Ticketsystem_Erreichbarkeit>();
            Ticketsystem_NachrichtEntwurfTyps = new HashSet<Ticketsystem_NachrichtEntwurfTyp>();
            Ticketsystem_NachrichtTyps = new HashSet<Ticketsystem_NachrichtTyp>();
        }
            
        #endregion
    }
}
