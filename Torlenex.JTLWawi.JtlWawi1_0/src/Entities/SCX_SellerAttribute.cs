using System.CodeDom.Compiler;
using System.Collections.Generic;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

[GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
// ReSharper disable once InconsistentNaming
public class SCX_SellerAttribute : EfBaseEntity
{
    public int SellerAttributeId { get; set; }

    public string SellerId { get; set; }

    public string AttributeId { get; set; }

    public string DisplayName { get; set; }

    public bool IsMultipleAllowed { get; set; }

    public string Type { get; set; }

    public string AttributeValueValidation { get; set; }

    public bool Required { get; set; }

    public string Section { get; set; }

    public int SectionPosition { get; set; }

    public string SubSection { get; set; }

    public int SubSectionPosition { get; set; }

    public string Description { get; set; }

    public bool? IsVariationDimension { get; set; }

    public int ShopId { get; set; }

    public bool Recommended { get; set; }

    public bool IsRepeatableSubSection { get; set; }

    public SCX_SellerAttribute()
    {
        Recommended = false;
        IsRepeatableSubSection = false;
        SCX_SellerAttributeConditionalMandatories = new HashSet<SCX_SellerAttributeConditionalMandatory>();
        SCX_SellerAttributeConditionalOptionals = new HashSet<SCX_SellerAttributeConditionalOptional>();
        SCX_SellerAttributeValues = new HashSet<SCX_SellerAttributeValue>();
    }

    public virtual ICollection<SCX_SellerAttributeConditionalMandatory> SCX_SellerAttributeConditionalMandatories { get; set; }
    public virtual ICollection<SCX_SellerAttributeConditionalOptional> SCX_SellerAttributeConditionalOptionals { get; set; }
    public virtual ICollection<SCX_SellerAttributeValue> SCX_SellerAttributeValues { get; set; }
    public virtual EfShop EfShop { get; set; }
}
