/*
 * Holds a tenant id together with one shipment method's id and name.
 */
namespace Torlenex.Projects.InterCompanyExchange.Model.NonEntity
{
    public class TempShipMentMethod
    {
        public int TenantId { get; set; }
        public int ShipmentMethodId { get; set; }
        public string ShipmentMethodName { get; set; }
    }
}
