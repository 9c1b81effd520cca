/*
 * Read shape for one item of a merchant inbound. It ties a LieferantenBestellungPosId and its
 * order id to an ArtikelId, Jfsku, SKU, name and decimal Quantity.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
public class FulfillmentNetwork_MerchantInboundItemView : EfBaseEntity
{

    public int LieferantenBestellungPosId { get; set; }
    public int LieferantenBestellungId { get; set; }
    public string SupplierSku { get; set; }
    public string SupplierProductName { get; set; }
    public decimal Quantity { get; set; }
    public string Note { get; set; }
    public string Jfsku { get; set; }
    public int ArtikelId { get; set; }

}

}
