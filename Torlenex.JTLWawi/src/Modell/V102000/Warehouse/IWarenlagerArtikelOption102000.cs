/*
 * Adds a non-nullable decimal NachschiebenAb to IWarenlagerArtikelOption100000 for version
 * 1.2.0.0.
 */
namespace Torlenex.JTLWawi.Modell.V102000.Warehouse
{
    using V100000.Warehouse;

    [SuppliedVersion("1.2.0.0")]
    public interface IWarenlagerArtikelOption102000 : IWarenlagerArtikelOption100000
    {
        decimal NachschiebenAb { get; set; }
    }
}
