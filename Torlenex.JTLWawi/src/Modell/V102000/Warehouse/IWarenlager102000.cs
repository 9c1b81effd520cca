/*
 * Adds a Jfwid string to IWarenLager100000 for version 1.2.0.0.
 */
namespace Torlenex.JTLWawi.Modell.V102000.Warehouse
{
    using V100000.Warehouse;

    [SuppliedVersion("1.2.0.0")]
    public interface IWarenlager102000 : IWarenLager100000
    {
        string Jfwid { get; set; }
    }
}
