/*
 * Entity recording one Value for a SellerAttributeId, with a navigation back to the
 * SCX_SellerAttribute that lists it in SCX_SellerAttributeConditionalOptionals.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

public class SCX_SellerAttributeConditionalOptional : EfBaseEntity
{
    public int SellerAttributeConditionalOptionalId { get; set; }

    public int SellerAttributeId { get; set; }

    public string Value { get; set; }

    public virtual SCX_SellerAttribute SCX_SellerAttribute { get; set; }
}
