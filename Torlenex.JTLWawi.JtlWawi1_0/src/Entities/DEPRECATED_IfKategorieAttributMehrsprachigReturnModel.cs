/*
 * Has exactly the columns of the single-language Kategorie attribute model, including the nullable
 * kKategorieAttribut and kKategorie and the four typed value columns with nDatenTyp. It is a plain
 * query result outside EfBaseEntity.
 */
using System;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;


namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
	// Cognitive Complexity: 0
	public class DEPRECATED_IfKategorieAttributMehrsprachigReturnModel {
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
