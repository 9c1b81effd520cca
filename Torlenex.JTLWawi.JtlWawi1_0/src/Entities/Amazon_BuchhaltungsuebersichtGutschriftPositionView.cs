/*
 * Row holder for one credit position with ArtNr, a text property named String and non-nullable
 * price and tax values.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_BuchhaltungsuebersichtGutschriftPositionView : EfBaseEntity
    {
        public int GutschriftPosId { get; set; }
        public int GutschriftKGutschrift { get; set; }
        public string ArtNr { get; set; }
        public string String { get; set; }
        public decimal VkPreis { get; set; }
        public decimal VkNetto { get; set; }
        public decimal MwSt { get; set; }
    }
}
