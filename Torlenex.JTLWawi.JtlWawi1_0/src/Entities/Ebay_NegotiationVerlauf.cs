/*
 * Holds one row of negotiation history with the same fields as Ebay_NegotiationItem. These are its
 * own integer id, account and site ids, a timestamp and a row version.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	using System;

	public class Ebay_NegotiationVerlauf : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
	{
		public int NegotiationVerlaufId { get; set; } // NegotiationVerlaufId (Primary key)
		public int EbayuserId { get; set; } // EbayuserId
		public int? EbayItemId { get; set; } // EbayItemId
		public int SiteId { get; set; } // SiteId
		public System.DateTime ZuletztAngefordert { get; set; } // ZuletztAngefordert
		public byte[] Rowversion { get; set; } // Rowversion
		/// <summary>
		/// Like EbayItemId, this is nullable, so a history row need not reference either item id.
		/// </summary>
		public int? AlienItemId { get; set; } // AlienItemId

		public Ebay_NegotiationVerlauf()
		{
		}
	}
}
