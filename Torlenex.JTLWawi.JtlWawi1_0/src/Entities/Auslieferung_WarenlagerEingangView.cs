namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    // Auslieferung_WarenlagerEingangView

    /// <summary>
    /// There are no comments for Torlenex.JTLWawi.JtlWawi1_0.Entities.Auslieferung_WarenlagerEingangView in the schema.
    /// </summary>
    public partial class Auslieferung_WarenlagerEingangView : EfBaseEntity
    {
        /// <summary>
        /// Goods receipt per order line and warehouse; batch and best-before date stay null for
        /// untracked articles.
        /// </summary>
        public int BestellPosId { get; set; } // BestellPosId (Primary key)
        public int WarenlagerId { get; set; } // WarenlagerId (Primary key)
        public int WarenlagerEingangId { get; set; } // WarenlagerEingangId (Primary key)
        public string ChargenNr { get; set; } // ChargenNr
        public System.DateTime? Mhd { get; set; } // Mhd
        /// <summary>
        /// Nullable quantity; treat null as unknown rather than zero.
        /// </summary>
        public decimal? Anzahl { get; set; } // Anzahl
        public int? SessionId { get; set; } // SessionId

    }

}
// </auto-generated>
