/*
 * Entity holding one string Value attached to a category attribute through CategoryAttributeId,
 * with navigation back to that SCX_CategoryAttribute. It has the same shape as the
 * ConditionalMandatory entity.
 */
using System.CodeDom.Compiler;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // xplugin_torlenex_scx_jfl8mq_scx_categoryattributeconditionaloptional
    public class SCX_CategoryAttributeConditionalOptional : EfBaseEntity
    {
        public int CategoryAttributeConditionalOptionalId { get; set; } // CategoryAttributeConditionalOptionalId (Primary key)
        public int CategoryAttributeId { get; set; } // CategoryAttributeId
        public string Value { get; set; } // Value

        public virtual SCX_CategoryAttribute SCX_CategoryAttribute { get; set; } // FK_SCX_CategoryAttributeConditionalOptional_SCX_CategoryAttribute
    }
}
