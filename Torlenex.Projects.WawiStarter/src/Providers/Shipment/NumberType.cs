/*
 * Tells an order number apart from a delivery slip number.
 */
namespace Torlenex.Projects.WawiStarter.Providers.Shipment
{
    enum NumberType
    {
        OrderNumber,
        DeliverySlipNumber
    }
}
