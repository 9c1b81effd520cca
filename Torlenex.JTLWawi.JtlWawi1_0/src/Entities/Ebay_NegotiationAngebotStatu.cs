/*
 * Status row for either a nullable EbayItemId or a nullable AlienItemId, with a masked buyer
 * string and a required creation date.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Ebay_NegotiationAngebotStatu : EfBaseEntity
    {
        public int NegotiationAngebotStatusId { get; set; }
        public int? EbayItemId { get; set; }
        public string KaeuferMaskiert { get; set; }
        public DateTime ErstellungsDatum { get; set; }
        public byte Status { get; set; }
        /// <summary>
        /// Dauer is a bare int whose unit is given separately by the DauerEinheit string.
        /// </summary>
        public int Dauer { get; set; }
        public string DauerEinheit { get; set; }
        public int? AlienItemId { get; set; }
    }
}
