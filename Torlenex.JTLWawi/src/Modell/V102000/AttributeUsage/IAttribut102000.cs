/*
 * Adds a read/write ReadOnly flag to the base attribute interface for model version 1.2.0.0.
 */
using Torlenex.JTLWawi.Modell.V100000;

namespace Torlenex.JTLWawi.Modell.V102000.AttributeUsage
{
    [SuppliedVersion("1.2.0.0")]
    public interface IAttribut102000 : Torlenex.JTLWawi.Modell.AttributeUsage.IAttribut
    {
        bool ReadOnly { get; set; }
    }
}
