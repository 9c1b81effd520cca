/*
 * Entity derived from EfBaseEntity that holds one attribute name and string value for a ShopId and
 * ShopScxId pair, with an IsDotLiquidValue flag and a ReferenzGruppe number.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

public class SCX_OfferChannelAttributeView : EfBaseEntity
{
    public int ShopId { get; set; }

    public int ShopScxId { get; set; }

    public string Attribute { get; set; }

    public string Value { get; set; }

    public bool IsDotLiquidValue { get; set; }

    public int ReferenzGruppe { get; set; }
}
