/*
 * Holds one row of negotiation item data: an integer id, account and site ids, a last-requested
 * timestamp and a row version. It has no logic of its own.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	using System;

	public class Ebay_NegotiationItem : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
	{
		public int NegotiationItemId { get; set; } // NegotiationItemId (Primary key)
		public int EbayuserId { get; set; } // EbayuserId
		/// <summary>
		/// Both EbayItemId and AlienItemId are nullable, so a row can carry neither, one or both of
		/// them.
		/// </summary>
		public int? EbayItemId { get; set; } // EbayItemId
		public int SiteId { get; set; } // SiteId
		public System.DateTime ZuletztAngefordert { get; set; } // ZuletztAngefordert
		public byte[] Rowversion { get; set; } // Rowversion
		public int? AlienItemId { get; set; } // AlienItemId

		public Ebay_NegotiationItem()
		{
		}
	}
}
