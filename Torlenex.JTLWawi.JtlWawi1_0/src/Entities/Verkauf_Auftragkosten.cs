using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// One cost line of an order, optionally tied to a single order line.
    /// </summary>
    public class Verkauf_Auftragkosten : EfBaseEntity
    {
        public int AuftragkostenId { get; set; } // Auftragkosten_ID (Primary key)

        public int AuftragId { get; set; } // Auftrag_ID

        /// <summary>
        /// If the order line is deleted, this becomes null, so the cost line is kept at order
        /// level.
        /// </summary>
        public Nullable<int> AuftragPositionId { get; set; } // Auftragposition_ID

        public string Sku { get; set; } // Sku (length: 255)

        public byte Kostentyp { get; set; } // Kostentyp

        /// <summary>
        /// Summe is stored as given and not recomputed from other columns.
        /// </summary>
        public decimal Summe { get; set; } // Summe

        public string Beschreibung { get; set; } // Beschreibung (length: 255)

        /// <summary>
        /// Both timestamps are meant to be UTC, as their column names state.
        /// </summary>
        public System.DateTime BerechnungsdatumUtc { get; set; } // BerechnungsdatumUTC

        public System.DateTime ErstelltUtc { get; set; } // ErstelltUTC

        /// <summary>
        /// A 64-bit reference, nullable when the cost is not part of a settlement.
        /// </summary>
        public Nullable<long> SettlementPosId { get; set; } // SettlementPOS_ID

        public byte[] Rowversion { get; set; } // ROWVERSION

        // Foreign keys

        /// <summary>
        /// Parent Verkauf_AuftragPosition pointed by [Verkauf_Auftragkosten].([AuftragPositionId]) ON DELETE SET NULL
        /// </summary>
        public virtual Verkauf_AuftragPosition Verkauf_AuftragPosition { get; set; } // FK_Verkauf_Auftragkosten_Verkauf_AuftragPosition
    }
}
