/*
 * Entity recording an attribute list version string for each channel and category. Unlike the
 * attribute entities, it stores ChannelId and CategoryId as strings.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    //xplugin_torlenex_scx_jfl8mq_scx_categoryattributelistversion
    public class SCX_CategoryAttributeListVersion : EfBaseEntity
    {
        public string AttributeListVersion { get; set; } // AttributeListVersion

        public string ChannelId { get; set; } // ChannelId

        public string CategoryId { get; set; } // CategoryId
    }
}
