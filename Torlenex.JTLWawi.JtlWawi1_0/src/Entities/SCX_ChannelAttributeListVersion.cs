/*
 * Entity recording an attribute list version string for each channel, with ChannelId stored as a
 * string.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    //xplugin_torlenex_scx_jfl8mq_scx_channelattributelistversion
    public class SCX_ChannelAttributeListVersion : EfBaseEntity
    {
        public string AttributeListVersion { get; set; } // AttributeListVersion

        public string ChannelId { get; set; } // ChannelId
    }
}
