/*
 * Row holder for one order position, carrying the AuftragId field also found on
 * Amazon_BuchhaltungsuebersichtAuftragView.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_BuchhaltungsuebersichtAuftragPositionView : EfBaseEntity
    {
        public int AuftragPositionId { get; set; }
        public int? ArtikelId { get; set; }
        public int AuftragId { get; set; }
        public string ArtNr { get; set; }
        public string Name { get; set; }
        public decimal Anzahl { get; set; }
        /// <summary>
        /// Net and gross values may be null, but Anzahl, MwSt and Rabatt always have a value.
        /// </summary>
        public decimal? WertNetto { get; set; }
        public decimal? WertBrutto { get; set; }
        public decimal MwSt { get; set; }
        public decimal Rabatt { get; set; }
        public string NameStandard { get; set; }
        public byte Type { get; set; }
    }
}
