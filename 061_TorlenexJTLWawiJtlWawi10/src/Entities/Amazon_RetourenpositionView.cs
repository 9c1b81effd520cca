/*
 * Read model on EfBaseEntity for one order position with its return-related quantities, per-item
 * amount, tax rate and order, article and seller identifiers.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_RetourenpositionView : EfBaseEntity
    {
        public int BestellPosId { get; set; }
        public string ArtNr { get; set; }
        public decimal Anzahl { get; set; }
        public int Menge { get; set; }
        /// <summary>
        /// MaxRetoureMenge, AmountPerItem and Platform are nullable, while the other quantities
        /// always hold a value.
        /// </summary>
        public int? MaxRetoureMenge { get; set; }
        public int RetourMenge { get; set; }
        public int OffeneMenge { get; set; }
        public decimal? AmountPerItem { get; set; }
        public string OrderId { get; set; }
        public string SellerSku { get; set; }
        public decimal MengeGutgeschrieben { get; set; }
        public int BestellungId { get; set; }
        public int ArtikelId { get; set; }
        public decimal MwSt { get; set; }
        public int? Platform { get; set; }
    }
}
