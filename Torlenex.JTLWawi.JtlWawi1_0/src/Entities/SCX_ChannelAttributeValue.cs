/*
 * Entity for one value of a channel attribute, with a display name and a sort position, linked to
 * its attribute through ChannelAttributeId.
 */
using System.CodeDom.Compiler;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // xplugin_torlenex_scx_jfl8mq_scx_channelattributevalue
    public class SCX_ChannelAttributeValue : EfBaseEntity
    {
        public int ChannelAttributeValueId { get; set; } // ChannelAttributeValueId (Primary key)
        public int ChannelAttributeId { get; set; } // ChannelAttributeId
        public string Value { get; set; } // Value
        public string DisplayName { get; set; } // DisplayName
        public int Sort { get; set; } // Sort

        public virtual SCX_ChannelAttribute SCX_ChannelAttribute { get; set; } // FK_SCX_ChannelAttributeValue_SCX_ChannelAttribute

        public SCX_ChannelAttributeValue()
        {
            // Sort starts at 0, the same as the int default, so any values whose Sort is never set
            // all share position 0.
            Sort = 0;
        }
    }
}
