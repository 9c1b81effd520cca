/*
 * Holds an optional remark for a single external invoice line, keyed by ExterneRechnungPositionId.
 * The virtual property leads back to that line. The line refers to this record through a single
 * reference, not a collection, so in the object model a line has at most one such record.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Verkauf_ExterneRechnungPositionZusatzdaten : EfBaseEntity
    {
        public int ExterneRechnungPositionId {get; set;} // kExterneRechnungPosition
        public string Anmerkung {get; set;} // cAnmerkung
        public byte[] RowVersion {get; set;} // Timestamp

        // Foreign keys

        /// <summary>
        /// Parent Verkauf_ExterneRechnungPosition pointed by 
        /// [Verkauf_ExterneRechnungPositionZusatzdaten].([ExterneRechnungPositionId]) 
        /// (FK_Verkauf_ExterneRechnungPositionZusatzdaten_Verkauf_ExterneRechnungPosition)
        /// </summary>
        public virtual Verkauf_ExterneRechnungPosition Verkauf_ExterneRechnungPosition { get; set; } // FK_Verkauf_ExterneRechnungPositionZusatzdaten_Verkauf_ExterneRechnungPosition
    }
}
