/*
 * Entity describing one returned item of an AuftragId by OrderItemId, Quantity, reason, note and
 * condition.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

public class SCX_OrderReturnItemView : EfBaseEntity
{
    public int AuftragId { get; set; }

    public string OrderItemId { get; set; }

    public decimal Quantity { get; set; }

    public string ReturnReason { get; set; }

    public string Note { get; set; }

    public string Condition { get; set; }

    /// <summary>
    /// AcceptReturn and RequireReturnShipping are nullable bools, so each can also be left
    /// undecided.
    /// </summary>
    public bool? AcceptReturn { get; set; }
    
    public bool? RequireReturnShipping { get; set; }
}
