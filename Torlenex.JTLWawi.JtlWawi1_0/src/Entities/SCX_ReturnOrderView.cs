/*
 * Entity for a returned order, giving AuftragId, optional KundeId, FirmaId, WarehouseReturnId, the
 * external order id, channel, seller and an int OrderId.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

public class SCX_ReturnOrderView : EfBaseEntity
{
    public int AuftragId { get; set; }

    public int? KundeId { get; set; }

    public int FirmaId { get; set; }

    public int WarehouseReturnId { get; set; }

    public string ExternalOrderId { get; set; }

    public string Channel { get; set; }

    public string SellerId { get; set; }

    public int OrderId { get; set; }
}
