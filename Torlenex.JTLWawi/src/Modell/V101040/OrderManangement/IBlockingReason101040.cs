/*
 * Extends the base blocking-reason interface with one read/write Zusammenfassbar flag for model
 * version 1.1.4.0.
 */
using Catel.Collections;
using Torlenex.JTLWawi.Modell.CashTuning;
using Torlenex.JTLWawi.Modell.V102000.OrderManagement;
using Torlenex.JTLWawi.Modell.V103000.OrderManagement;

namespace Torlenex.JTLWawi.Modell.V101040.OrderManangement
{
    [SuppliedVersion("1.1.4.0")]
    public interface IBlockingReason101040 : Torlenex.JTLWawi.Modell.OrderManagement.IBlockingReason
    {
        bool Zusammenfassbar { get; set; }
    }
}
