/*
 * Read model on EfBaseEntity giving, per seller SKU, user and Plattform, the article id, item
 * name, Asin1 and a preview image as raw bytes.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_FbaVerpackungsdetailsSkuInfosView : EfBaseEntity
    {
        public string SellerSku { get; set; }
        public int UserId { get; set; }
        public int Plattform { get; set; }
        public int ArtikelId { get; set; }
        public string ItemName { get; set; }
        public string Asin1 { get; set; }
        public byte[] VorschauBild { get; set; }
    }
}
