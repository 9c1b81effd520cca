/*
 * Maps a view of customer attributes in which each row pairs a KundeId with a Name and Value
 * string and has no id of its own.
 */
using DelegateDecompiler;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;


namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
	// Cognitive Complexity: 0
	public class DEPRECATED_KundenAttributeView : EfBaseEntity {
	#region Properties
		public int KundeId { get; set; }
		public string Name { get; set; }
		public string Value { get; set; }
	#endregion

	#region Navigation Properties
	#endregion
	}
}
