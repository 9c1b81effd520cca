/*
 * Adds a nullable PicklisteId to IWmsByLight101000, so a record may carry no pick list id.
 */
namespace Torlenex.JTLWawi.Modell.V103020.Warehouse
{
    using Features;

    using Torlenex.JTLWawi.Modell.Warehouse;
    using Torlenex.JTLWawi.Modell.V101000.Warehouse;

    [SuppliedVersion("1.3.2")]

    public interface IWmsByLight103020 : IWmsByLight101000
    {
        int? PicklisteId { get; set; }
    }
}
