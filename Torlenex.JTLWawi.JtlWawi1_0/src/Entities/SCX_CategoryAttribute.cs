using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // xplugin_torlenex_scx_jfl8mq_scx_categoryattribute
    [GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class SCX_CategoryAttribute : EfBaseEntity
    {
        public int CategoryAttributeId { get; set; } // CategoryAttributeId
        public int CategoryId { get; set; } // CategoryId
        public int ChannelId { get; set; } // ChannelId
        public string AttributeId { get; set; } // AttributeId
        public string DisplayName { get; set; } // DisplayName
        public bool IsMultipleAllowed { get; set; } // IsMultipleAllowed
        public string Type { get; set; } // Type
        public string AttributeValueValidation { get; set; } // AttributeValueValidation
        public bool Required { get; set; } // Required
        public string Section { get; set; } // Section
        public int SectionPosition { get; set; } // SectionPosition
        public int SubSectionPosition { get; set; } // SubSectionPosition
        public string Description { get; set; } // Description
        public string SubSection { get; set; } // SubSection
        public bool? IsVariationDimension { get; set; } // IsVariationDimension
        public bool Recommended { get; set; } // Recommended
        public bool IsRepeatableSubSection { get; set; } // IsRepeatableSubSection

        public virtual ICollection<SCX_CategoryAttributeConditionalMandatory> SCX_CategoryAttributeConditionalMandatories { get; set; } // SCX_CategoryAttributeConditionalMandatory.FK_SCX_CategoryAttributeConditionalMandatory_SCX_CategoryAttribute
        public virtual ICollection<SCX_CategoryAttributeConditionalOptional> SCX_CategoryAttributeConditionalOptionals { get; set; } // SCX_CategoryAttributeConditionalOptional.FK_SCX_CategoryAttributeConditionalOptional_SCX_CategoryAttribute
        public virtual ICollection<SCX_CategoryAttributeValue> SCX_CategoryAttributeValues { get; set; } // SCX_CategoryAttributeValue.FK_SCX_CategoryAttributeValue_SCX_CategoryAttribute
        public virtual SCX_Category SCX_Category { get; set; } // FK_SCX_CategoryAttribute_SCX_Category
        public virtual SCX_Channel SCX_Channel { get; set; } // FK_SCX_CategoryAttribute_SCX_Channel

        public SCX_CategoryAttribute()
        {
            Recommended = false;
            IsRepeatableSubSection = false;
            SCX_CategoryAttributeConditionalMandatories = new HashSet<SCX_CategoryAttributeConditionalMandatory>();
            SCX_CategoryAttributeConditionalOptionals = new HashSet<SCX_CategoryAttributeConditionalOptional>();
            SCX_CategoryAttributeValues = new HashSet<SCX_CategoryAttributeValue>();
        }
    }
}
