/*
 * Holds one price row for a kKundenGruppe, kShop and kKunde combination from a query result. It
 * carries a net price and five fixed nAnzahl/fPreis slots as separate decimals instead of a
 * collection, so a sixth pair would need new properties.
 */
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;


namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
	// Cognitive Complexity: 0
	public class DEPRECATED_IfStandardPreiseReturnModel {
	#region Properties
		public int kKundenGruppe { get; set; }
		public int kShop { get; set; }
		public int kKunde { get; set; }
		public decimal fNettoPreis { get; set; }
		public decimal nAnzahl1 { get; set; }
		public decimal nAnzahl2 { get; set; }
		public decimal nAnzahl3 { get; set; }
		public decimal nAnzahl4 { get; set; }
		public decimal nAnzahl5 { get; set; }
		public decimal fPreis1 { get; set; }
		public decimal fPreis2 { get; set; }
		public decimal fPreis3 { get; set; }
		public decimal fPreis4 { get; set; }
		public decimal fPreis5 { get; set; }
	#endregion

	#region Navigation Properties
	#endregion
	}
}
