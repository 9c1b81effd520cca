/*
 * Data-only entity with no logic; only ArtikelId and StuecklisteId always hold a value, so any
 * figure or date may be absent.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Main;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	/// <summary>
	/// Stock totals of a bill-of-materials article across warehouses; all quantity columns are
	/// nullable.
	/// </summary>
	public class LagerbestandStuecklisteView : EfBaseEntity
	{
		public int ArtikelId { get; set; }
		public string ArtNr { get; set; }
		public int StuecklisteId { get; set; }
		/// <summary>
		/// Lagerbestand and LagerbestandEigen are separate columns; nothing here derives one from
		/// the other.
		/// </summary>
		public decimal? Lagerbestand { get; set; }
		public decimal? LagerbestandEigen { get; set; }
		public decimal? VerfuegbarGesperrt { get; set; }
		public decimal? Zulauf { get; set; }
		public decimal? AufEinkaufsliste { get; set; }
		/// <summary>
		/// A missing date reads as null, not DateTime.MinValue.
		/// </summary>
		public DateTime? Lieferdatum { get; set; }
		public decimal? Verfuegbar { get; set; }
		public decimal? AuslieferungGesperrt { get; set; }
        public LagerbestandStuecklisteView()
		{
		}
	}
}
