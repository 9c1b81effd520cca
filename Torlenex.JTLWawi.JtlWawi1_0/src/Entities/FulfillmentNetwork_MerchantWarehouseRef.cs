/*
 * Entity pairing a WarenLagerId with an FfnWarehouseId string and a Warehouse navigation.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
public class FulfillmentNetwork_MerchantWarehouseRef: EfBaseEntity
{

    public int WarenLagerRefId { get; set; }
    public int WarenLagerId { get; set; }
    public string FfnWarehouseId { get; set; }
    /// <summary>
    /// A byte here, while the inbound views expose this as bool?.
    /// </summary>
    public byte LieferantenNameUebertragen { get; set; }


    public virtual Warehouse Warehouse { get; set; }


}

}
