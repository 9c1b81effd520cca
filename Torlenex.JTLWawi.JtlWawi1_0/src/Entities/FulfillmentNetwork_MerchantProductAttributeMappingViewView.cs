/*
 * Read shape listing an attribute's name, group, field type, byte DatenTyp and FfnName;
 * IstEigenesFeld is a byte, not a bool.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
public class FulfillmentNetwork_MerchantProductAttributeMappingViewView: EfBaseEntity
{

    public int AttributId { get; set; }
    public string Name { get; set; }
    public byte IstEigenesFeld { get; set; }
    public string Gruppe { get; set; }
    public string FeldTyp { get; set; }
    public byte DatenTyp { get; set; }
    public string FfnName { get; set; }

}
}
