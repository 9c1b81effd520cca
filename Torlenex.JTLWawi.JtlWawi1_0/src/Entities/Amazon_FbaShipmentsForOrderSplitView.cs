/*
 * Read model on EfBaseEntity listing, per placement shipment, each MSKU with lot code, expiry,
 * quantity and the destination address fields.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_FbaShipmentsForOrderSplitView : EfBaseEntity
    {
        public int FbaPlacementOptionId { get; set; }
        public int FbaPlacementShipmentId { get; set; }
        public string Msku { get; set; }
        public string ManufacturingLotCode { get; set; }
        public DateTime? ExpirationUtc { get; set; }
        /// <summary>
        /// Quantity and ExpirationUtc are nullable, so consumers summing quantities or comparing
        /// expiry dates must handle rows without a value.
        /// </summary>
        public int? Quantity { get; set; }
        public string Name { get; set; }
        public string City { get; set; }
        public string PostalCode { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressLine3 { get; set; }
        public string StateOrProvinceCode { get; set; }
        public string CountryCode { get; set; }
    }
}
