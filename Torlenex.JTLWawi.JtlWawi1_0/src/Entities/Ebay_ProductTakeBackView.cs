/*
 * Carries one profile row per account and site, with the same shape as Ebay_ProductComplianceView.
 * It declares no key property and no logic.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class Ebay_ProductTakeBackView : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
	{
		public int EbayuserId { get; set; } // EbayuserId
		public int SiteId { get; set; } // SiteId
		public string ProfileType { get; set; } // ProfileType
		/// <summary>
		/// ProfileId is a string, so matching on it compares text, not numbers.
		/// </summary>
		public string ProfileId { get; set; } // ProfileId
		public string ProfileName { get; set; } // ProfileName
		public string ProfileDesc { get; set; } // ProfileDesc

		public Ebay_ProductTakeBackView()
		{
		}
	}
}
