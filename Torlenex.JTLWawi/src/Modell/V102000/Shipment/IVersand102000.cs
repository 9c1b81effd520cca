/*
 * Merges the IVersand100000, IVersand100040 and IVersand100090 shipment interfaces into one
 * contract and adds a read/write Reference string.
 */
using Torlenex.JTLWawi.Modell.Shipment;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.JTLWawi.Modell.V100040;
using Torlenex.JTLWawi.Modell.V100090;

namespace Torlenex.JTLWawi.Modell.V102000.Shipment
{
	public interface IVersand102000 : IVersand100000, IVersand100040, IVersand100090
    {
        string Reference { get; set; }
    }
}
