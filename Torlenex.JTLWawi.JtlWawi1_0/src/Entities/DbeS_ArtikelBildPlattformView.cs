/*
 * Row linking an ArtikelId and ShopId to a BildId with an int Nr and an Inet byte, under its own
 * ArtikelBildPlattformId.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class DbeS_ArtikelBildPlattformView : EfBaseEntity
    {
        public int ArtikelBildPlattformId { get; set; }
        public int ArtikelId { get; set; }
        public int ShopId { get; set; }
        public int BildId { get; set; }
        public int Nr { get; set; }
        public byte Inet { get; set; }
    }
}
