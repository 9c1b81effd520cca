using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

/// <summary>
/// Entity linking a VersandartId and ShopId to a ShippingRuleId.
/// </summary>
public class SCX_ShippingRuleMapping : EfBaseEntity
{
    public int VersandartId { get; set; }

    public int ShopId { get; set; }

    public int ShippingRuleId { get; set; }
}
