/*
 * Entity holding one string Value attached to a channel attribute through ChannelAttributeId, with
 * navigation back to that SCX_ChannelAttribute. It has the same shape as the ConditionalOptional
 * entity.
 */
using System.CodeDom.Compiler;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // xplugin_torlenex_scx_jfl8mq_scx_channelattributeconditionalmandatory
    public class SCX_ChannelAttributeConditionalMandatory : EfBaseEntity
    {
        public int ChannelAttributeConditionalMandatoryId { get; set; } // ChannelAttributeConditionalMandatoryId (Primary key)
        public int ChannelAttributeId { get; set; } // ChannelAttributeId
        public string Value { get; set; } // Value

        public virtual SCX_ChannelAttribute SCX_ChannelAttribute { get; set; } // FK_SCX_ChannelAttributeConditionalMandatory_SCX_ChannelAttribute
    }
}
