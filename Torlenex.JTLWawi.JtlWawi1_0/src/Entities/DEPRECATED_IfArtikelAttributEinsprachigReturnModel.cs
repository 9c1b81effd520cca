/*
 * Receives rows of an attribute query per kArtikel and kSprache as plain properties outside
 * EfBaseEntity. The value sits in one of four typed columns beside the byte nDatenTyp, and
 * kArtikelAttribut may be null.
 */
using System;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;


namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
	// Cognitive Complexity: 0
	public class DEPRECATED_IfArtikelAttributEinsprachigReturnModel {
	#region Properties
		public int? kArtikelAttribut { get; set; }
		public int kSprache { get; set; }
		public int nSortierung { get; set; }
		public int kArtikel { get; set; }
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
