/*
 * Entity holding one string Value attached to a channel attribute through ChannelAttributeId, with
 * navigation back to that SCX_ChannelAttribute. It has the same shape as the ConditionalMandatory
 * entity.
 */
using System.CodeDom.Compiler;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // xplugin_torlenex_scx_jfl8mq_scx_channelattributeconditionaloptional
    public class SCX_ChannelAttributeConditionalOptional : EfBaseEntity
    {
        public int ChannelAttributeConditionalOptionalId { get; set; } // ChannelAttributeConditionalOptionalId (Primary key)
        public int ChannelAttributeId { get; set; } // ChannelAttributeId
        public string Value { get; set; } // Value

        public virtual SCX_ChannelAttribute SCX_ChannelAttribute { get; set; } // FK_SCX_ChannelAttributeConditionalOptional_SCX_ChannelAttribute
    }
}
