/*
 * Flat read model of a bill-of-material component. It joins the component's own columns with
 * article, unit, stock, cost and production figures. It has no navigation properties or
 * constructor, so every value is exactly as loaded.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	using System.Data.Entity;
	using System.ComponentModel.DataAnnotations.Schema;
	using JtlWawi1_0.Ef;

	public class pps_BillOfMaterialComponentsView : EfBaseEntity
	{
		public int BillOfMaterialComponentId { get; set; }
		public int BillOfMaterialId { get; set; }
		/// <summary>
		/// ArtikelId and OperationId are both nullable, as on the component entity, so code reading
		/// either must handle null.
		/// </summary>
		public int? ArtikelId { get; set; }
		public int? OperationId { get; set; }
		public decimal Quantity { get; set; }
		public int Sort { get; set; }
		public int? OperationStepId { get; set; }
		public string Number { get; set; }
		public string Name { get; set; }
		/// <summary>
		/// Three unit ids appear here: the component's MassEinheitId and the article's
		/// ArtikelMassEinheitId and VerkaufsEinheitId. UnitFactor and MassMenge beside them are
		/// nullable too.
		/// </summary>
		public int? MassEinheitId { get; set; }
		public int? ArtikelMassEinheitId { get; set; }
		public int? VerkaufsEinheitId { get; set; }
		public decimal? UnitFactor { get; set; }
		public decimal? MassMenge { get; set; }
		/// <summary>
		/// Teilbar is an int, unlike the bool flags in this view.
		/// </summary>
		public int Teilbar { get; set; }
		public bool SharedPart { get; set; }
		public int? ParentBillOfMaterialComponentId { get; set; }
		public byte? ComponentDiscriminator { get; set; }
		public decimal RestFactor { get; set; }
		public bool Destroyable { get; set; }
		public bool Variable { get; set; }
		/// <summary>
		/// Mhd, Charge and SeriennummernVerfolgung are nullable bytes, while the two requirement
		/// columns at the end are non-nullable bytes.
		/// </summary>
		public byte? Mhd { get; set; }
		public byte? Charge { get; set; }
		public byte? SeriennummernVerfolgung { get; set; }
		public bool? LagerAktiv { get; set; }
		public bool? ArtikelAktiv { get; set; }
		public bool? SubsetManagement { get; set; }
		public int? SubsetDefinitionId { get; set; }
		/// <summary>
		/// The price, stock and production figures from here through InProduktion are all nullable,
		/// so a row may hold null rather than zero.
		/// </summary>
		public decimal? EkNetto { get; set; }
		public decimal? BestandGesamt { get; set; }
		public decimal? BestandEigen { get; set; }
		public decimal? BestandImZulauf { get; set; }
		public decimal? BestandAufEinkaufsliste { get; set; }
		public decimal? BestandInAuftraegen { get; set; }
		public decimal? BestandVerfuegbar { get; set; }
		public decimal? Produzierbar { get; set; }
		public decimal? InProduktion { get; set; }
		public bool? IsInternalOperation { get; set; }
		public bool? ComponentIsInactive { get; set; }
		public byte ComponentPostingsShelfLifeEndDateRequirements { get; set; }
		public byte ComponentPostingsBatchNumberRequirements { get; set; }
	}
}
