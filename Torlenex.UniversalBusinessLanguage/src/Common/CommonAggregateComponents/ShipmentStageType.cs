using System.Collections.Generic;
using System.Xml.Serialization;
using Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes;

namespace Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents
{
    /// <summary>
    /// Serialized as the "ShipmentStage" element, one leg of a shipment, and all of its children
    /// use the aggregate namespace. CarrierParty repeats as sibling "CarrierParty" elements with no
    /// wrapper, and starts as an empty list so no carrier is written by default. Reordering the
    /// properties changes the order of elements in the XML.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = false, Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("ShipmentStage", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable = false)]
    public class ShipmentStageType
    {
        // <summary>
        // An identifier for one leg of the shipment.
        // </summary>
        [System.Xml.Serialization.XmlElement("ID")]
        public IdentifierType Id { get; set; }

        // <summary>
        // Identifies the transport mode used for this stage of the shipment.
        // </summary>
        [System.Xml.Serialization.XmlElement("TransportModeCode")]
        public CodeType TransportModeCode { get; set; }

        // <summary>
        // Identifies the type of means of transport used for this stage of the shipment.
        // </summary>
        [System.Xml.Serialization.XmlElement("TransportMeansTypeCode")]
        public CodeType TransportMeansTypeCode { get; set; }

        // <summary>
        // Indicates the direction of transportation through the network.
        // The code list should be able to describe the relative direction. e.g. Inbound/Outbound.
        // </summary>
        [System.Xml.Serialization.XmlElement("TransitDirectionCode")]
        public CodeType TransitDirectionCode { get; set; }

        // <summary>
        // Indicates the time period associated with events at a particular transit stage. 
        // For example, departure of truck from warehouse - Scheduled current date 12:05. 
        // Estimated departure for subsequent stage: Current date 13:05.
        // </summary>
        [System.Xml.Serialization.XmlElement("TransitPeriod")]
        public PeriodType TransitPeriod { get; set; }

        // <summary>
        // The Carrier party generally indentified by code or name.
        // </summary>
        [System.Xml.Serialization.XmlElement("CarrierParty")]
        public List<PartyType> CarrierParty { get; set; } = new List<PartyType>();
    }
}
