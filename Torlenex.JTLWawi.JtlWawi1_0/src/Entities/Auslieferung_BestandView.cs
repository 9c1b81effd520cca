namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    // Auslieferung_BestandView

    /// <summary>
    /// There are no comments for Torlenex.JTLWawi.JtlWawi1_0.Entities.Auslieferung_BestandView in the schema.
    /// </summary>
    public partial class Auslieferung_BestandView : EfBaseEntity
    {
        /// <summary>
        /// The four columns form a composite key so EF can track rows of a keyless view; stock
        /// stays nullable.
        /// </summary>
        public int BestellPosId { get; set; } // BestellPosId (Primary key)
        public int BestellungId { get; set; } // BestellungId (Primary key)
        public int WarenLagerId { get; set; } // WarenLagerId (Primary key)
        public int LieferantId { get; set; } // LieferantId (Primary key)
        public decimal? Lagerbestand { get; set; } // Lagerbestand

    }

}
// </auto-generated>
