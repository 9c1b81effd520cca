/*
 * Per-shop row for a download, identified by the DownloadId and ShopId pair, with two string
 * columns and a Rowversion.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class DownloadShop : EfBaseEntity
    {
        public int DownloadId { get; set; }
        public int ShopId { get; set; }
        public string Inet { get; set; }
        public string DelInet { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
