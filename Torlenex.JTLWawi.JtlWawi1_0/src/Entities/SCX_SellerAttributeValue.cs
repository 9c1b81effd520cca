/*
 * Entity for one allowed value of a seller attribute, with DisplayName, a Sort order and a
 * navigation to its SCX_SellerAttribute, which collects these in SCX_SellerAttributeValues.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;
// ReSharper disable once InconsistentNaming

public class SCX_SellerAttributeValue : EfBaseEntity
{
    public int SellerAttributeValueId { get; set; }

    public int SellerAttributeId { get; set; }

    public string Value { get; set; }

    public string DisplayName { get; set; }

    public int Sort { get; set; }

    /// <summary>
    /// Sort starts at 0, so values left at their defaults share the same order position.
    /// </summary>
    public SCX_SellerAttributeValue()
    {
        Sort = 0;
    }

    public virtual SCX_SellerAttribute SCX_SellerAttribute { get; set; }
}
