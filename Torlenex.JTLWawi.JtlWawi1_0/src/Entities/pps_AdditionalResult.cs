/*
 * Entity for an additional result of an article: ArtikelId with a component id and a decimal
 * Quantity, linked to a pps_ProdItem through its navigation property.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	using System.Data.Entity;
	using System.ComponentModel.DataAnnotations.Schema;
	using JtlWawi1_0.Ef;

	public class pps_AdditionalResult : EfBaseEntity
	{
		public int AdditionalResultId { get; set; } // AdditionalResultId (Primary key)
		public int ArtikelId { get; set; } // ArtikelId
		public int ArtikelComponentId { get; set; } // ArtikelComponentId
		public decimal Quantity { get; set; } // Quantity
		public bool QuantityFixed { get; set; } // QuantityFixed
		public byte[] Rowversion { get; set; } // Rowversion

		// Foreign keys
		public virtual pps_ProdItem pps_ProdItem { get; set; } // FK_pps_AdditionalResult_pps_Item

		/// <summary>
		/// QuantityFixed is set to false here, which matches the bool default.
		/// </summary>
		public pps_AdditionalResult()
		{
		    QuantityFixed = false;
		}
	}
}
