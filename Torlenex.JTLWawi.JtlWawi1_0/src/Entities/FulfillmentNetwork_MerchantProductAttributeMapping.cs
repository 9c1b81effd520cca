/*
 * Entity mapping an AttributId to an FfnName string, with a navigation to the Attribut object.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
public class FulfillmentNetwork_MerchantProductAttributeMapping: EfBaseEntity
{

    public int AttributId { get; set; }
    public string FfnName { get; set; }

    public virtual Attribut Attribut { get; set; }


}
}
