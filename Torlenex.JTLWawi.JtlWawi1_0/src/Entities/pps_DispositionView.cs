/*
 * Flat read model of a disposition joined with article data. It carries the disposition's own
 * quantities and status, a BenutzerNameDispo text, reference fields, production-order quantity
 * totals, article dates and a set of nullable article flags, ending with a SpracheId.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	using System.Data.Entity;
	using System.ComponentModel.DataAnnotations.Schema;
	using System;
	using JtlWawi1_0.Ef;

	public class pps_DispositionView : EfBaseEntity
	{
		public int ArtikelId { get; set; }
		public int DispositionId { get; set; }
		public string Comment { get; set; }
		public string BenutzerNameDispo { get; set; }
		public DateTimeOffset Created { get; set; }
		public DateTimeOffset? IntendedCompletionDate { get; set; }
		public byte ReferenceType { get; set; }
		public decimal Quantity { get; set; }
		public decimal ActualQuantity { get; set; }
		public decimal PlannedQuantity { get; set; }
		/// <summary>
		/// Produzierbar is non-nullable here while InProduktion is nullable, so only InProduktion
		/// needs a null check.
		/// </summary>
		public decimal Produzierbar { get; set; }
		public decimal? InProduktion { get; set; }
		/// <summary>
		/// These four production-order totals are non-nullable decimals, so every row carries a
		/// number for each of them.
		/// </summary>
		public decimal QuantityInProductionOrders { get; set; } // pps_SubSelectquantityInProdOrdersNotClosed (decimal)
		public decimal ActualQuantityWithProductionOrder { get; set; } // ActualQuantityWithProductionOrder (decimal)
		public decimal PlannedQuantityWithProductionOrder { get; set; } // PlannedQuantityWithProductionOrder (decimal)
        public decimal ActualQuantityInProductionOrders { get; set; } // ActualQuantityInProductionOrders (decimal)
		public byte Status { get; set; }
		/// <summary>
		/// Both reference texts may be null, and ReferenceFieldId and IssueDate are nullable, so a
		/// row may carry no reference at all.
		/// </summary>
		public string ReferenceFieldIssue { get; set; }
		public string ReferenceFieldIssuePosition { get; set; }
		public int? ReferenceFieldId { get; set; }
		public DateTimeOffset? IssueDate { get; set; }
		public string Artikelnummer { get; set; }
		public int Sortiernummer { get; set; }
		public string Artikelname { get; set; }
		/// <summary>
		/// Erstelldatum and Bearbeitungsdatum are non-nullable offsets, unlike IssueDate above.
		/// </summary>
		public DateTimeOffset Erstelldatum { get; set; }
		public DateTimeOffset Bearbeitungsdatum { get; set; }
		public int? BenutzerLastChangeId { get; set; }
		public decimal? Mindestbestand { get; set; }
		/// <summary>
		/// The article flags from here through SeriennummernVerfolgung are all nullable bools, so
		/// each may be null rather than false.
		/// </summary>
		public bool? IstLagerfuehrungaktiv { get; set; }
		public bool? IstAktiv { get; set; }
		public bool? IstSeriennummer { get; set; }
		public bool? IstStueckzahlteilbar { get; set; }
		public bool? IstUeberverkaufMoeglich { get; set; }
		public bool? IstVarkombikind { get; set; }
		public bool? HatMindestbestand { get; set; }
		public bool? IstMhd { get; set; }
		public bool? IstCharge { get; set; }
		public bool? IstFuerBestellvorschlagGesperrt { get; set; }
		public bool? TeilmengenArtikel { get; set; }
		public bool? SeriennummernVerfolgung { get; set; }
		public int SpracheId { get; set; }
	}
}
