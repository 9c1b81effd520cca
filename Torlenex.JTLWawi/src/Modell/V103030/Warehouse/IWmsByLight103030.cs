/*
 * Extends IWmsByLight103020 with a nullable decimal PickAnzahl, which allows fractional or absent
 * counts.
 */
namespace Torlenex.JTLWawi.Modell.V103030.Warehouse
{
    using Features;

    using Torlenex.JTLWawi.Modell.V103020.Warehouse;

    [SuppliedVersion("1.3.3")]

    public interface IWmsByLight103030 : IWmsByLight103020
    {
        decimal? PickAnzahl { get; set; }
    }
}
