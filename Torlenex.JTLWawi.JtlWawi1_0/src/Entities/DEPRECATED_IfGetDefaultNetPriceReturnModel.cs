/*
 * Holds the single nullable dNettoPreis column of a query result, which is null when the row
 * carries no value.
 */
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;


namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
	// Cognitive Complexity: 0
	public class DEPRECATED_IfGetDefaultNetPriceReturnModel {
	#region Properties
		public decimal? dNettoPreis { get; set; }
	#endregion

	#region Navigation Properties
	#endregion
	}
}
