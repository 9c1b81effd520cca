/*
 * Entity for one value of a category attribute, with a display name and a sort position, linked to
 * its attribute through CategoryAttributeId.
 */
using System.CodeDom.Compiler;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // xplugin_torlenex_scx_jfl8mq_scx_categoryattributevalue
    public class SCX_CategoryAttributeValue : EfBaseEntity
    {
        public int CategoryAttributeValueId { get; set; } // CategoryAttributeValueId
        public int CategoryAttributeId { get; set; } // CategoryAttributeId
        public string Value { get; set; } // Value
        public string DisplayName { get; set; } // DisplayName
        public int Sort { get; set; } // Sort

        public virtual SCX_CategoryAttribute SCX_CategoryAttribute { get; set; } // FK_SCX_CategoryAttributeValue_SCX_CategoryAttribute

        public SCX_CategoryAttributeValue()
        {
            // Sort starts at 0, the same as the int default, so any values whose Sort is never set
            // all share position 0.
            Sort = 0;
        }
    }
}
