/*
 * Stores Value and GroundValue per dimension for one position, keyed by the pair DimensionId and
 * AuftragPositionId, so a position has at most one row per dimension. Each row may also link a
 * MeasureUnit.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    
    public partial class Verkauf_AuftragPositionTeilmengenKonfiguration : EfBaseEntity
    {
        public int DimensionId { get; set; } // DimensionId (Primary key)
        public int AuftragPositionId { get; set; } // AuftragPositionId (Primary key)
        public decimal Value { get; set; } // Value
        public decimal GroundValue { get; set; } // GroundValue
        /// <summary>
        /// Nullable, so the MeasureUnit navigation may be absent for a row.
        /// </summary>
        public int? MassEinheitId { get; set; } // MassEinheitId

        public virtual Torlenex.JTLWawi.JtlWawi1_0.Entities.MeasureUnit MeasureUnit { get; set; } // fk_Verkauf_AuftragPositionTeilmengenKonfiguration_Mass_Einheit1
        public virtual Torlenex.JTLWawi.JtlWawi1_0.Entities.subset_Dimension subset_Dimension { get; set; } // fk_Verkauf_AuftragPositionTeilmengenKonfiguration_subset_Dimension1
        public virtual Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_AuftragPosition Verkauf_AuftragPosition { get; set; } // fk_Verkauf_AuftragPositionTeilmengenKonfiguration_Verkauf_AuftragPosition1
    }
}
