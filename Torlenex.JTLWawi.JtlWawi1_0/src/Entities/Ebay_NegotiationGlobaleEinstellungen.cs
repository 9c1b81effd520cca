/*
 * Settings row keyed per EbayuserId rather than per item, holding the same discount fields as the
 * item-level classes.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Ebay_NegotiationGlobaleEinstellungen : EfBaseEntity
    {
        public int NegotiationGlobaleEinstellungenId { get; set; }
        public int EbayuserId { get; set; }
        public byte AutomatischVersenden { get; set; }
        public byte IstProzentual { get; set; }
        public string Nachricht { get; set; }
        public decimal RabattProzentual { get; set; }
        public decimal RabattAbsolut { get; set; }
        /// <summary>
        /// Spelled RabattMenge here but Rabattmenge in the item-level classes, so code shared
        /// between them must use both names.
        /// </summary>
        public int RabattMenge { get; set; }
    }
}
