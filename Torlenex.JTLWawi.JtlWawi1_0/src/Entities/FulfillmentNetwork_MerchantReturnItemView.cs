/*
 * Read shape for one return item. WawiQuantity is a required decimal while ApiQuantity is
 * nullable, so a row can have a WawiQuantity and no ApiQuantity.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
public class FulfillmentNetwork_MerchantReturnItemView : EfBaseEntity
{
    public int RmRetourePosId { get; set; }
    public int RmRetoureId { get; set; }
    public string Jfsku { get; set; }
    public string MerchantSku { get; set; }
    public decimal WawiQuantity { get; set; }
    public decimal? ApiQuantity { get; set; }
    public string OutboundId { get; set; }
    public string OutboundItemId { get; set; }
    public int GrundPk { get; set; }
    public string GrundKommentar { get; set; }
}


}
