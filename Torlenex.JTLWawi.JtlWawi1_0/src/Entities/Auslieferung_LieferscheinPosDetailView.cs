namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    // Auslieferung_LieferscheinPosDetailView

    /// <summary>
    /// There are no comments for Torlenex.JTLWawi.JtlWawi1_0.Entities.Auslieferung_LieferscheinPosDetailView in the schema.
    /// </summary>
    public partial class Auslieferung_LieferscheinPosDetailView : EfBaseEntity
    {
        /// <summary>
        /// No key is marked in this class, so the EF mapping must supply one for the view.
        /// </summary>
        public int LieferscheinId { get; set; } // LieferscheinId
        public int LieferscheinPosId { get; set; } // LieferscheinPosId
        /// <summary>
        /// Quantity taken from one warehouse, bin and batch for a delivery note line.
        /// </summary>
        public decimal Anzahl { get; set; } // Anzahl
        public int WarenlagerId { get; set; } // WarenlagerId
        public string WarenlagerName { get; set; } // WarenlagerName
        public string WarenlagerplatzName { get; set; } // WarenlagerplatzName
        public string Charge { get; set; } // Charge
        /// <summary>
        /// Best-before date; null for articles not tracked that way.
        /// </summary>
        public System.DateTime? Mhd { get; set; } // Mhd

    }

}
// </auto-generated>
