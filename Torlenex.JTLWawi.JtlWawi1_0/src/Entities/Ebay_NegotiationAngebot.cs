/*
 * Offer settings for either a nullable EbayItemId or a nullable AlienItemId. It has no Rowversion.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Ebay_NegotiationAngebot : EfBaseEntity
    {
        public int NegotiationAngebotId { get; set; }
        public int? EbayItemId { get; set; }
        /// <summary>
        /// Both the percentage and the absolute amount are stored as decimals, and the byte
        /// IstProzentual sits beside them; nothing here picks which one applies.
        /// </summary>
        public decimal RabattProzentual { get; set; }
        public decimal RabattAbsolut { get; set; }
        public byte IstProzentual { get; set; }
        public string Nachricht { get; set; }
        public int Rabattmenge { get; set; }
        public int? AlienItemId { get; set; }
    }
}
