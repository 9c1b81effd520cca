/*
 * Pairs one Shipment with any number of Package elements. The shipment starts as a new instance
 * and so is written unless it is set to null. The package list starts empty and writes one Package
 * element per entry, with no wrapper.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents
{
    [Serializable()]
    [XmlType("OrderedShipmentType", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
    [XmlRoot("OrderedShipment", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable = false)]
    public class OrderedShipmentType
    {
        [XmlElement("Shipment")]
        public ShipmentType Shipment { get; set; } = new ShipmentType();

        [XmlElement("Package")]
        public List<PackageType> Package { get; set; } = new List<PackageType>();
    }
}
