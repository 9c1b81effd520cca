namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    // Auftrag_ProzentGeliefertView

    /// <summary>
    /// There are no comments for Torlenex.JTLWawi.JtlWawi1_0.Entities.Auftrag_ProzentGeliefertView in the schema.
    /// </summary>
    public partial class Auftrag_ProzentGeliefertView : EfBaseEntity
    {
        /// <summary>
        /// One row per order; both percentages are null when the view cannot compute them.
        /// </summary>
        public int BestellungId { get; set; } // BestellungId (Primary key)
        public decimal? ProzGeliefert { get; set; } // ProzGeliefert
        public decimal? ProzAufLieferschein { get; set; } // ProzAufLieferschein

    }

}
// </auto-generated>
