/*
 * Data-only entity with no logic: the ids are non-nullable ints, while both quantity columns are
 * nullable decimals, so readers must handle missing stock figures.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Main;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	/// <summary>
	/// Stock of a bill-of-materials article per warehouse; the quantity columns are nullable.
	/// </summary>
	public class LagerbestandStuecklisteProLagerView : EfBaseEntity
	{
		public int ArtikelId { get; set; }
		public string ArtNr { get; set; }
		public int StuecklisteId { get; set; }
		/// <summary>
		/// Adding a null decimal? to a number yields null, not the number, so coalesce before doing
		/// arithmetic with it.
		/// </summary>
		public decimal? Lagerbestand { get; set; }
		public decimal? AuslieferungGesperrt { get; set; }
		public int WarenlagerId { get; set; }
        public LagerbestandStuecklisteProLagerView()
		{
		}
	}
}
