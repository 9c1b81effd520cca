/*
 * Read shape for an article picture on a platform, carrying the picture bytes, BildRowVersion and
 * ProductPictureRefBildRowVersion; FfnNumber is nullable, so a picture may have none.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
public class FulfillmentNetwork_MerchantProductPictureView : EfBaseEntity
{
 
    public int ArtikelbildPlattformId { get; set; }
    public int ArtikelId { get; set; }
    public int PlattformId { get; set; }
    public int Nr { get; set; }
    public int BildId { get; set; }
    public byte[] Bild { get; set; }
    public byte[] BildRowVersion { get; set; }
    public int? FfnNumber { get; set; }
    public byte[] ProductPictureRefBildRowVersion { get; set; }


}

}
