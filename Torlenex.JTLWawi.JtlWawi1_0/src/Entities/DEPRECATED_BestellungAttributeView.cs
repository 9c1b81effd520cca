/*
 * Maps a view of attribute rows tied to an order. Each row has its own id, the BestellungId it
 * belongs to, and a Name/Value pair of strings.
 */
using DelegateDecompiler;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;


namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
	// Cognitive Complexity: 0
	public class DEPRECATED_BestellungAttributeView : EfBaseEntity {
	#region Properties
		public int BestellungAttributeId { get; set; }
		public int BestellungId { get; set; }
		public string Name { get; set; }
		public string Value { get; set; }
	#endregion

	#region Navigation Properties
	#endregion
	}
}
