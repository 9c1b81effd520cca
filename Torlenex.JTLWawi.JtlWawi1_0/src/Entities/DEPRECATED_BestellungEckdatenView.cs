/*
 * Maps per-order figures from a view, one row per BestellungId, with several decimal amounts, a
 * decimal Faktor and a Waehrung string, read as plain properties with no link to the order entity.
 */
using DelegateDecompiler;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;


namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
	// Cognitive Complexity: 0
	public class DEPRECATED_BestellungEckdatenView : EfBaseEntity {
	#region Properties
		public int BestellungId { get; set; }
		public decimal Wert { get; set; }
		public decimal Zahlung { get; set; }
		public decimal Gutschrift { get; set; }
		public decimal Gutschein { get; set; }
		public decimal Faktor { get; set; }
		public string Waehrung { get; set; }
		public decimal WertNetto { get; set; }
	#endregion

	#region Navigation Properties
	#endregion
	}
}
