using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Verkauf_ExterneRechnungEckdaten : EfBaseEntity
    {
        /// <summary>
        /// ExterneRechnungId is also the key, so an invoice has at most one key figure row,
        /// matching the single navigation on the parent.
        /// </summary>
        public int ExterneRechnungId {get; set;} // kExterneRechnung
        public decimal SummeBrutto {get; set;} // fSummeBrutto
        public decimal SummeNetto {get; set;} // fSummeNetto
        /// <summary>
        /// RowVersionExterneRechnung holds the parent row version from when the figures were
        /// computed; if it differs from the parent's RowVersion now, the figures may be stale.
        /// </summary>
        public byte[] RowVersionExterneRechnung {get; set;} // cRowVersionExterneRechnung (length: 8)
        /// <summary>
        /// AnzahlPositionen is a stored count, not read from the position collection.
        /// </summary>
        public int AnzahlPositionen {get; set;} // nAnzahlPositionen
        public byte[] RowVersion {get; set;} // Timestamp

        // Foreign keys

        /// <summary>
        /// Parent Verkauf_ExterneRechnung pointed by [Verkauf_ExterneRechnungEckdaten].([ExterneRechnungId]) 
        /// (FK_Verkauf_ExterneRechnungEckdaten_Verkauf_ExterneRechnung)
        /// </summary>
        public virtual Verkauf_ExterneRechnung Verkauf_ExterneRechnung { get; set; } // FK_Verkauf_ExterneRechnungEckdaten_Verkauf_ExterneRechnung
    }
}
