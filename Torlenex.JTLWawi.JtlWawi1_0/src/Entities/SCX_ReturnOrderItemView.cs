/*
 * Entity for one delivery-note line of a returned order, linking AuftragId, LieferscheinPosId and
 * AuftragPositionId to an optional ArtikelId, the external OrderItemId and product number and
 * name.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

public class SCX_ReturnOrderItemView : EfBaseEntity
{
    public int AuftragId { get; set; }

    public int LieferscheinPosId { get; set; }

    /// <summary>
    /// ArtikelId is nullable, so a line may not point to an article.
    /// </summary>
    public int? ArtikelId { get; set; }

    public int AuftragPositionId { get; set; }

    public string OrderItemId { get; set; }

    public string Channel { get; set; }

    public string SellerId { get; set; }

    public string ProductNumber { get; set; }

    public string ProductName { get; set; }
}
