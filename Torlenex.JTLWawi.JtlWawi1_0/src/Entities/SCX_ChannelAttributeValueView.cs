/*
 * Entity pairing an attribute id and its value with the ShopScxId they apply to.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class SCX_ChannelAttributeValueView : EfBaseEntity
    {
        public string AttributeId { get; set; }
        public string Value { get; set; }
        public int ShopScxId { get; set; }
    }
}
