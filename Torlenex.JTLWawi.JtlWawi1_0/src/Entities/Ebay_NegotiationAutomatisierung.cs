using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Automation settings per nullable EbayItemId or AlienItemId. Three byte switches sit
    /// alongside the percentage and absolute discount amounts.
    /// </summary>
    public class Ebay_NegotiationAutomatisierung : EfBaseEntity
    {
        public int NegotiationAutomatisierungId { get; set; }
        public int? EbayItemId { get; set; }
        public byte IstAngebotsIndividuell { get; set; }
        public byte IstAutomatisiert { get; set; }
        public byte IstProzentual { get; set; }
        public decimal RabattProzentual { get; set; }
        public decimal RabattAbsolut { get; set; }
        public string Nachricht { get; set; }
        public int Rabattmenge { get; set; }
        /// <summary>
        /// Present here but absent from Ebay_NegotiationAngebot, which has otherwise similar
        /// columns.
        /// </summary>
        public byte[] Rowversion { get; set; }
        public int? AlienItemId { get; set; }
    }
}
