/*
 * Entity recording one Value for a SellerAttributeId, with a navigation back to its
 * SCX_SellerAttribute, which holds these rows in SCX_SellerAttributeConditionalMandatories.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

public class SCX_SellerAttributeConditionalMandatory : EfBaseEntity
{
    public int SellerAttributeConditionalMandatoryId { get; set; }

    public int SellerAttributeId { get; set; }

    public string Value { get; set; }

    public virtual SCX_SellerAttribute SCX_SellerAttribute { get; set; }
}
