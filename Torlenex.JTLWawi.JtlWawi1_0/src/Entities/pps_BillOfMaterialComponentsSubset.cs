/*
 * Entity storing a component's Value and GroundValue for one subset dimension. It has navigation
 * properties to the bill-of-material component, the subset_Dimension and an optional MeasureUnit.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	using System.Data.Entity;
	using System.ComponentModel.DataAnnotations.Schema;
	using JtlWawi1_0.Ef;

	public class pps_BillOfMaterialComponentsSubset : EfBaseEntity
	{
		/// <summary>
		/// The key is the pair DimensionId and BillOfMaterialComponentId, so a component has at
		/// most one row per dimension.
		/// </summary>
		public int DimensionId { get; set; } // DimensionId (Primary key)
		public int BillOfMaterialComponentId { get; set; } // BillOfMaterialComponentId (Primary key)
		public decimal Value { get; set; } // Value
		public decimal GroundValue { get; set; } // GroundValue
		/// <summary>
		/// MassEinheitId is nullable, so the MeasureUnit navigation can be absent.
		/// </summary>
		public int? MassEinheitId { get; set; } // MassEinheitId
		public byte[] Rowversion { get; set; } // Rowversion

		// Foreign keys
		public virtual MeasureUnit MeasureUnit { get; set; } // FK_pps_BillOfMaterialComponentsSubset_tMasseinheit
		public virtual pps_BillOfMaterialComponent pps_BillOfMaterialComponent { get; set; } // FK_pps_BillOfMaterialComponentsSubset_pps_BillOfMaterialComponent
		public virtual subset_Dimension subset_Dimension { get; set; } // FK_pps_BillOfMaterialComponentsSubset_subset_Dimension
	}
}
