using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // xplugin_torlenex_scx_jfl8mq_scx_channelattribute
    [GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class SCX_ChannelAttribute : EfBaseEntity
    {
        public int ChannelAttributeId { get; set; } // ChannelAttributeId (Primary key)
        public int ChannelId { get; set; } // ChannelId
        public string AttributeId { get; set; } // AttributeId
        public string DisplayName { get; set; } // DisplayName
        public bool IsMultipleAllowed { get; set; } // IsMultipleAllowed
        public string Type { get; set; } // Type
        public string AttributeValueValidation { get; set; } // AttributeValueValidation
        public bool Required { get; set; } // Required
        public string Section { get; set; } // Section
        public int SectionPosition { get; set; } // SectionPosition
        public string SubSection { get; set; } // SubSection
        public int SubSectionPosition { get; set; } // SubSectionPosition
        public string Description { get; set; } // Description
        public bool? IsVariationDimension { get; set; } // IsVariationDimension
        public bool Recommended { get; set; } // Recommended
        public bool IsRepeatableSubSection { get; set; } // IsRepeatableSubSection

        public virtual ICollection<SCX_ChannelAttributeConditionalMandatory> SCX_ChannelAttributeConditionalMandatories { get; set; } // SCX_ChannelAttributeConditionalMandatory.FK_SCX_ChannelAttributeConditionalMandatory_SCX_ChannelAttribute
        public virtual ICollection<SCX_ChannelAttributeConditionalOptional> SCX_ChannelAttributeConditionalOptionals { get; set; } // SCX_ChannelAttributeConditionalOptional.FK_SCX_ChannelAttributeConditionalOptional_SCX_ChannelAttribute
        public virtual ICollection<SCX_ChannelAttributeValue> SCX_ChannelAttributeValues { get; set; } // SCX_ChannelAttributeValue.FK_SCX_ChannelAttributeValue_SCX_ChannelAttribute
        public virtual SCX_Channel SCX_Channel { get; set; } // FK_SCX_ChannelAttribute_SCX_Channel

        public SCX_ChannelAttribute()
        {
            Recommended = false;
            IsRepeatableSubSection = false;
            SCX_ChannelAttributeConditionalMandatories = new HashSet<SCX_ChannelAttributeConditionalMandatory>();
            SCX_ChannelAttributeConditionalOptionals = new HashSet<SCX_ChannelAttributeConditionalOptional>();
            SCX_ChannelAttributeValues = new HashSet<SCX_ChannelAttributeValue>();
        }
    }
}
