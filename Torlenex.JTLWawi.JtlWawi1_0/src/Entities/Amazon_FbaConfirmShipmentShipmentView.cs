/*
 * Describes one shipment under a placement option, linked by FbaPlacementOptionId. It carries the
 * ShipmentId, a name and address, a Sort position, a raw byte Status and a label page type. It
 * also holds package and box-content totals.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_FbaConfirmShipmentShipmentView : EfBaseEntity
    {
        public int FbaPlacementShipmentId { get; set; }
        public int FbaPlacementOptionId { get; set; }
        public string ShipmentId { get; set; }
        public string Name { get; set; }
        public string City { get; set; }
        public string PostalCode { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressLine3 { get; set; }
        public string StateOrProvinceCode { get; set; }
        public string CountryCode { get; set; }
        /// <summary>
        /// Sort is a non-nullable int, so it reads as 0 when unset.
        /// </summary>
        public int Sort { get; set; }
        public DateTime? ReadyForShipmentUtc { get; set; }
        public byte Status { get; set; }
        public string LabelPageType { get; set; }
        public bool TransportationsOptionSent { get; set; }
        /// <summary>
        /// These totals are all nullable, so a shipment without figures yields null rather than
        /// zero; handle null before summing or comparing them.
        /// </summary>
        public int? CountPackages { get; set; }
        public decimal? WeightPackages { get; set; }
        public int? QuantityBoxContent { get; set; }
        public int? CountSku { get; set; }
        public int? SumBoxContentQuantity { get; set; }
    }
}
