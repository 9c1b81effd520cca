/*
 * Adds an integer Prio to IWarenLagerPlatz101000. It is non-nullable, so every location carries a
 * value.
 */
namespace Torlenex.JTLWawi.Modell.V102000.Warehouse
{
    using Modell.Warehouse;
    using V101000.Warehouse;

    [SuppliedVersion("1.2.0.0")]
    public interface IWarenLagerPlatz102000 : IWarenLagerPlatz101000
    {
        int Prio { get; set; }
    }
}
