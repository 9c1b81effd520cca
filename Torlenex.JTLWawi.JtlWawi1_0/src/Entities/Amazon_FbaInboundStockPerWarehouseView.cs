/*
 * Holds an ArtikelId's Lagerbestand and LagerbestandVerfuegbar, both decimals, for one
 * WarenLagerId.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_FbaInboundStockPerWarehouseView : EfBaseEntity
   {
        public int ArtikelId { get; set; }
        public decimal Lagerbestand { get; set; }
        public decimal LagerbestandVerfuegbar { get; set; }
        public int WarenLagerId { get; set; }
    }
}
