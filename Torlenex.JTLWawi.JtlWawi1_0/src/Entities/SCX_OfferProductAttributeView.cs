/*
 * Entity with the same attribute, value, flag and ReferenzGruppe shape as
 * SCX_OfferChannelAttributeView, plus an ArtikelId tying each value to an article.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

public class SCX_OfferProductAttributeView : EfBaseEntity
{
    public int ShopId { get; set; }

    public int ArtikelId { get; set; }

    public int ShopScxId { get; set; }

    public string Attribute { get; set; }

    public string Value { get; set; }

    public bool IsDotLiquidValue { get; set; }

    public int ReferenzGruppe { get; set; }
}
