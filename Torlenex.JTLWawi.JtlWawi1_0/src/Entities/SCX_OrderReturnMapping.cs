/*
 * Entity linking an int OrderId to an RmRetoureId and the ChannelReturnId string under its own
 * OrderReturnMappingId.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

public class SCX_OrderReturnMapping : EfBaseEntity
{
    public int OrderReturnMappingId { get; set; }

    public int OrderId { get; set; }
    
    public int RmRetoureId { get; set; }

    public string ChannelReturnId { get; set; }
}
