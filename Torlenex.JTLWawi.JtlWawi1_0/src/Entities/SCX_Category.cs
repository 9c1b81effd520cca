using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // xplugin_torlenex_scx_jfl8mq_scx_category
    [GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class SCX_Category : EfBaseEntity
    {
        public int CategoryId1 { get; set; } // CategoryId1
        public int ChannelId { get; set; } // ChannelId
        public string CategoryId { get; set; } // CategoryId
        public string DisplayName { get; set; } // DisplayName
        public bool ListingAllowed { get; set; } // ListingAllowed
        public int? ParentCategoryId { get; set; } // ParentCategoryId
        public string ParentCategory { get; set; } // ParentCategory
        public bool Deprecated { get; set; } // Deprecated
        public System.DateTime? KategorieAttributeAktualisierungUtc { get; set; } // KategorieAttributeAktualisierungUtc

        public virtual ICollection<SCX_CategoryAttribute> SCX_CategoryAttributes { get; set; } // SCX_CategoryAttribute.FK_SCX_CategoryAttribute_SCX_Category
        public virtual SCX_Channel SCX_Channel { get; set; } // FK_SCX_Category_SCX_Channel

        public SCX_Category()
        {
            Deprecated = false;
            SCX_CategoryAttributes = new HashSet<SCX_CategoryAttribute>();
        }
    }
}
