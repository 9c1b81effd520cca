/*
 * Records an integer size and an optional average time for one ArtikelId, with a row version and a
 * reference back to the production item.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class pps_LotSize : EfBaseEntity
    {
        public int LotSizeId { get; set; }
        public int ArtikelId { get; set; }
        public int Size { get; set; }
        public long? AverageTime { get; set; }
        public byte[] Rowversion { get; set; }
        public virtual pps_ProdItem pps_ProdItem { get; set; }

        public pps_LotSize()
        {
            // New instances start at size 1 instead of the int default of 0.
            Size = 1;
        }
    }
}
