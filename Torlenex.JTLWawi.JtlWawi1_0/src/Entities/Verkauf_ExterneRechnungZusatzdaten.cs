using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Verkauf_ExterneRechnungZusatzdaten : EfBaseEntity
    {
        /// <summary>
        /// Shares the invoice id as key, so an invoice has at most one extra data row.
        /// </summary>
        public int ExterneRechnungId {get; set;} // kExterneRechnung
        /// <summary>
        /// FarbeId is optional, and null means no colour is set.
        /// </summary>
        public int? FarbeId {get; set;} // kFarbe
        public string Anmerkung {get; set;} // cAnmerkung
        public byte[] RowVersion {get; set;} // Timestamp

        // Foreign keys

        /// <summary>
        /// Parent Verkauf_ExterneRechnung pointed by [Verkauf_ExterneRechnungZusatzdaten].([ExterneRechnungId]) 
        /// (FK_Verkauf_ExterneRechnungZusatzdaten_Verkauf_ExterneRechnung)
        /// </summary>
        public virtual Verkauf_ExterneRechnung Verkauf_ExterneRechnung { get; set; } // FK_Verkauf_ExterneRechnungZusatzdaten_Verkauf_ExterneRechnung
    }
}
