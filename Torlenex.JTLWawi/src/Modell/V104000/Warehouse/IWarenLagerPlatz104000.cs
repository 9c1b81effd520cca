/*
 * Extends IWarenLagerPlatz102000, inheriting Prio, with a bool AuslieferungGesperrt flag.
 */
namespace Torlenex.JTLWawi.Modell.V104000.Warehouse
{
    using Torlenex.JTLWawi.Modell.V102000.Warehouse;
    using Torlenex.JTLWawi.Modell.Warehouse;
    using V101000.Warehouse;

    public interface IWarenLagerPlatz104000 : IWarenLagerPlatz102000
    {
        bool AuslieferungGesperrt { get; set; }
    }
}
