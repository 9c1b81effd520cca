/*
 * Entity for a return on an order, joining AuftragId, channel, seller and string OrderId with an
 * int SellerReturnId and a string ChannelReturnId.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

public class SCX_OrderReturnView : EfBaseEntity
{
    public int AuftragId { get; set; }

    public string Channel { get; set; }

    public string SellerId { get; set; }

    public string OrderId { get; set; }

    public int SellerReturnId { get; set; }

    public string ChannelReturnId { get; set; }
}
