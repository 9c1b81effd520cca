/*
 * Entity giving a channel's CarrierId and DisplayName under a ShippingRuleId, with a navigation to
 * its SCX_Channel.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

public class SCX_ShippingRule : EfBaseEntity
{
    public int ShippingRuleId { get; set; }

    public int ChannelId { get; set; }

    public string CarrierId { get; set; }

    public string DisplayName { get; set; }

    public virtual SCX_Channel SCX_Channel { get; set; }
}
