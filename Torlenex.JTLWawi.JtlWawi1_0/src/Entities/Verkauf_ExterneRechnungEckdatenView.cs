using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

/// <summary>
/// Represents an external invoice detail view entity
/// </summary>
public class Verkauf_ExterneRechnungEckdatenView : EfBaseEntity
{
    /// <summary>
    /// Status exists only in this view, with no counterpart on the key figure table.
    /// </summary>
    public int ExterneRechnungId {get; set;}
    public decimal SummeBrutto {get; set;}
    public decimal SummeNetto {get; set;}
    public int Status {get; set;}

}
