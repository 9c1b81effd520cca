/*
 * Entity describing an order by AuftragId and its string OrderId, channel and seller, with an
 * optional KundeId and a RecalculateTaxes flag.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

public class SCX_OrderView : EfBaseEntity
{
    public int AuftragId { get; set; }

    public string OrderId { get; set; }

    public string Channel { get; set; }

    public string SellerId { get; set; }

    public int? KundeId { get; set; }

    public bool RecalculateTaxes { get; set; }
}
