/*
 * Row with nullable RechnungPositionId, RechnungId, AuftragPositionId, AuftragId and ArtikelId,
 * plus decimal tax, price, Anzahl and Rabatt columns and a byte Type.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Statistik_RechnungPositionView : EfBaseEntity
    {
        public int? RechnungPositionId { get; set; }
        public int? RechnungId { get; set; }
        public int? AuftragPositionId { get; set; }
        public int? AuftragId { get; set; }
        public int? ArtikelId { get; set; }
        public decimal Mwst { get; set; }
        public byte Type { get; set; }
        public decimal VkNetto { get; set; }
        /// <summary>
        /// EkNetto and the brutto and Gesamt values may be null, while VkNetto, Mwst, Anzahl and
        /// Rabatt are required in every row.
        /// </summary>
        public decimal? EkNetto { get; set; }
        public decimal? VkBrutto { get; set; }
        public decimal? VkBruttoGesamt { get; set; }
        public decimal? VkNettoGesamt { get; set; }
        public decimal Anzahl { get; set; }
        public decimal Rabatt { get; set; }
    }
}
