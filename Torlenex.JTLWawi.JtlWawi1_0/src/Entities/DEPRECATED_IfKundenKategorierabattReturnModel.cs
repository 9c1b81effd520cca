/*
 * Holds a kKunde and kArtikel pair with its fRabatt from a query result; fRabatt is nullable and
 * can come back empty.
 */
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;


namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
	// Cognitive Complexity: 0
	public class DEPRECATED_IfKundenKategorierabattReturnModel {
	#region Properties
		public int kKunde { get; set; }
		public int kArtikel { get; set; }
		public decimal? fRabatt { get; set; }
	#endregion

	#region Navigation Properties
	#endregion
	}
}
