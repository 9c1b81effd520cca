/*
 * Carries one profile row per account and site. The profile's type, id, name and description are
 * all strings, and the class declares no key property and no logic.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class Ebay_ProductComplianceView : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
	{
		public int EbayuserId { get; set; } // EbayuserId
		public int SiteId { get; set; } // SiteId
		public string ProfileType { get; set; } // ProfileType
		/// <summary>
		/// ProfileId is a string, not an int, so comparisons against it are text comparisons.
		/// </summary>
		public string ProfileId { get; set; } // ProfileId
		public string ProfileName { get; set; } // ProfileName
		public string ProfileDesc { get; set; } // ProfileDesc

		public Ebay_ProductComplianceView()
		{
		}
	}
}
