namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // Auslieferung_SpPicklistenAusliefernUmlagerungenReturnModel
    /// <summary>
    /// There are no comments for Torlenex.JTLWawi.JtlWawi1_0.Entities.Auslieferung_SpPicklistenAusliefernUmlagerungenReturnModel in the schema.
    /// </summary>
    public partial class Auslieferung_SpPicklistenAusliefernUmlagerungenReturnModel
    {
        /// <summary>
        /// Result of a stored procedure returning a single unnamed column, mapped as Column1.
        /// </summary>
        public Auslieferung_SpPicklistenAusliefernUmlagerungenReturnModel()
        {
        }

        /// <summary>
        /// Nullable because the procedure may return no value in the column.
        /// </summary>
        public int? Column1 { get; set; }
    }

}
// </auto-generated>
