/*
 * Returns a VAT id prefix string and whether its ISO code exists.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class Steuern_ValidateUstIdReturnModel
	{
		public string cUstIdPraefix { get; set; }

		public bool nIsoExist { get; set; }
	}
}
