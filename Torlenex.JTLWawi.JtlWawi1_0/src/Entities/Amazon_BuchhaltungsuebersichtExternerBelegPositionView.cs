/*
 * Row holder for one position under an ExternerBelegTransaktionId, the id field of
 * Amazon_BuchhaltungsuebersichtExternerBelegTransaktionView.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_BuchhaltungsuebersichtExternerBelegPositionView : EfBaseEntity
    {
        public int ExternerBelegPositionId { get; set; }
        public int ExternerBelegTransaktionId { get; set; }
        public string ArtNr { get; set; }
        public string Text { get; set; }
        public decimal Anzahl { get; set; }
        /// <summary>
        /// Only Anzahl is non-nullable; every price, tax rate and discount needs a null check.
        /// </summary>
        public decimal? VkBrutto { get; set; }
        public decimal? VkNetto { get; set; }
        public decimal? MwStSatz { get; set; }
        public decimal? RabattBrutto { get; set; }
        public decimal? RabattNetto { get; set; }
    }
}
