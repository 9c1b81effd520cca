/*
 * Extends IShipmentLabel101000 with a get-only CodDocument of type StorageEntity, so callers
 * cannot assign it through this interface.
 */
namespace Torlenex.JTLWawi.Modell.V102000.Shipment
{
    using Features;

    using Torlenex.JTLWawi.Modell.Shipment;
    using Torlenex.JTLWawi.Modell.V101000.Shipment;

    [SuppliedVersion("1.1.91.0")]

    public interface IShipmentLabel102000 : IShipmentLabel101000
    {
        StorageEntity CodDocument { get; }
    }
}
