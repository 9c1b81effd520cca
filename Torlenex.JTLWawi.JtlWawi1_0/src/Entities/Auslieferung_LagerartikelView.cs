namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    // Auslieferung_LagerartikelView

    /// <summary>
    /// There are no comments for Torlenex.JTLWawi.JtlWawi1_0.Entities.Auslieferung_LagerartikelView in the schema.
    /// </summary>
    public partial class Auslieferung_LagerartikelView : EfBaseEntity
    {
        /// <summary>
        /// Each stock item on a delivery note; BestellPosId and LieferscheinPosId may be null when
        /// it is not yet tied to a position.
        /// </summary>
        public int LagerartikelId { get; set; } // LagerartikelId (Primary key)
        public int? BestellPosId { get; set; } // BestellPosId
        public int? LieferscheinPosId { get; set; } // LieferscheinPosId
        public int LieferscheinId { get; set; } // LieferscheinId
        public int? SessionId { get; set; } // SessionId
        /// <summary>
        /// Non-null, so each row is tied to a pick list position.
        /// </summary>
        public int PicklistePosId { get; set; } // PicklistePosId
        public int? WarenlagerId { get; set; } // WarenlagerId
        public string Seriennr { get; set; } // Seriennr
        public string Beschreibung1 { get; set; } // Beschreibung1
        public string Beschreibung2 { get; set; } // Beschreibung2

    }

}
// </auto-generated>
