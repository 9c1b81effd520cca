/*
 * Entity mapping a channel's PaymentMethodId and DisplayName for a ShopId to an optional
 * ZahlungsartId, with a navigation to its SCX_Channel.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

public class SCX_PaymentRule : EfBaseEntity
{
    public int PaymentRuleId { get; set; }

    public int ChannelId { get; set; }

    public string PaymentMethodId { get; set; }

    public string DisplayName { get; set; }

    public int ShopId { get; set; }

    /// <summary>
    /// ZahlungsartId is nullable, so a payment method can stay unmapped.
    /// </summary>
    public int? ZahlungsartId { get; set; }

    public virtual SCX_Channel SCX_Channel { get; set; }
}
