/*
 * Receives rows of a Kategorie attribute query as plain properties outside EfBaseEntity. Both
 * kKategorieAttribut and kKategorie may be null, and the value sits in one of four typed columns
 * next to the byte nDatenTyp.
 */
using System;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;


namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
	// Cognitive Complexity: 0
	public class DEPRECATED_IfKategorieAttributEinsprachigReturnModel {
	#region Properties
		public int? kKategorieAttribut { get; set; }
		public int kSprache { get; set; }
		public int nSortierung { get; set; }
		public int? kKategorie { get; set; }
		public string cName { get; set; }
		public string cWertVarchar { get; set; }
		public int? nWertInt { get; set; }
		public decimal? fWertDecimal { get; set; }
		public DateTime? dWertDateTime { get; set; }
		public byte nDatenTyp { get; set; }
	#endregion

	#region Navigation Properties
	#endregion
	}
}
