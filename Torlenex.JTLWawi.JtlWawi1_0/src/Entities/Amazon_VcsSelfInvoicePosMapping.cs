using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
// tVcsSelfInvoicePosMapping
public class Amazon_VcsSelfInvoicePosMapping : EfBaseEntity 
{
    /// <summary>
    /// The key has three parts, so one Amazon order position may appear several times with
    /// different BestellPosId or VcsDataId values. Only the full triple must be unique.
    /// </summary>
    public int AmazonBestellungPosId { get; set; } // AmazonBestellungPosID (Primary key)
    public int BestellPosId { get; set; } // BestellPosID (Primary key)
    public int VcsDataId { get; set; } // VcsDataID (Primary key)
    /// <summary>
    /// Quantity is decimal, so fractional amounts are allowed here.
    /// </summary>
    public decimal Quantity { get; set; } // Quantity

    public Amazon_VcsSelfInvoicePosMapping()
    {
    }
}

}
