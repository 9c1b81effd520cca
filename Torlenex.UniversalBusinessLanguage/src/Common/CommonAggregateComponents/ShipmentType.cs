using System.Collections.Generic;
using System.Xml.Serialization;
using Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents;
using Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes;

namespace Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents
{
    /// <summary>
    /// Serialized as the "Shipment" element. The weight, volume, instruction and information fields
    /// are placed in the basic components namespace, while the rest use the aggregate namespace.
    /// The gross, net and net-net weights are stored separately, and no relation between them, such
    /// as gross being at least net, is checked here. ShipmentStage and TransportEquipment start as
    /// empty lists. A shipment with several legs or several pieces of equipment adds entries to
    /// these lists instead of replacing them.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = false, Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Shipment", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable = false)]
    public class ShipmentType
    {
        // <summary>
        // An identifier for the shipment, assigned by a service provider or another party.
        // </summary>
        [System.Xml.Serialization.XmlElement("ID")]
        public IdentifierType Id { get; set; }

        /// <summary>
        /// A code to identify the priority level of a shipment, for example 'urgent' or 'timeslot'.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PriorityLevelCode")]
        public CodeType PriorityLevelCode { get; set; }

        // <summary>
        // A code to identify the handling required for a shipment.
        // https://wcoomd.org/en/topics/facilitation/instrument-and-tools/functioning-of-the-hs/hs-supplementary-information/~/media/B46DEC440B884661802BD97FE037C111.ashx
        // </summary>
        [System.Xml.Serialization.XmlElement("HandlingCode")]
        public CodeType HandlingCode { get; set; }

        // <summary>
        // Handling information needed for all the goods in the consignment, or for the consignment as a whole.
        // </summary>
        [System.Xml.Serialization.XmlElement("HandlingInstructions", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public InstructionsType HandlingInstructions { get; set; }

        // <summary>
        // Free-form text applying to the whole shipment. Examples could include the delivery times of the consignment or any other information that does not fit in one of the dedicated data elements.
        // </summary>
        [System.Xml.Serialization.XmlElement("Information", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public InformationType Information { get; set; }

        // <summary>
        // Gross weight is the total weight of goods plus all packaging, coverings and pallets in this shipment.
        // </summary>
        [System.Xml.Serialization.XmlElement("GrossWeightMeasure", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public WeightMeasureType GrossWeightMeasure { get; set; }

        // <summary>
        // Net weight is the total weight of goods only in this line (excluding packaging, coverings and pallets).
        // </summary>
        [System.Xml.Serialization.XmlElement("NetWeightMeasure", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public WeightMeasureType NetWeightMeasure { get; set; }

        // <summary>
        // Net Net weight is the total weight of goods only in this line (excluding packaging, coverings, pallets and any other items that may be returnable). Packing materials coded under EN 13429 Packaging and various ISO standards are excluded.
        // </summary>
        [System.Xml.Serialization.XmlElement("NetNetWeightMeasure", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public WeightMeasureType NetNetWeightMeasure { get; set; }

        // <summary>
        // Gross volume is the total volume of goods plus all packaging, coverings and pallets in this line.
        // </summary>
        [System.Xml.Serialization.XmlElement("GrossVolumeMeasure", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public VolumeMeasureType GrossVolumeMeasure { get; set; }

        // <summary>
        // Net volume is the total volume of goods only in this line.
        // </summary>
        [System.Xml.Serialization.XmlElement("NetVolumeMeasure", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public VolumeMeasureType NetVolumeMeasure { get; set; }

        // <summary>
        // Associates the delivery with this shipment.
        // </summary>
        [System.Xml.Serialization.XmlElement("Delivery")]
        public DeliveryType Delivery { get; set; }

        // <summary>
        // The contract made for the transport of the goods by road, rail, sea or air, or any combination thereof.
        // </summary>
        [System.Xml.Serialization.XmlElement("TransportContract")]
        public ContractType TransportContract { get; set; }

        // <summary>
        // A leg of a transport network, describing the stage of the shipment's transportation through the network.
        // </summary>
        [System.Xml.Serialization.XmlElement("ShipmentStage")]
        public List<ShipmentStageType> ShipmentStage { get; set; } = new List<ShipmentStageType>();

        // <summary>
        // The equipment, eg a truck or shipping container, used to transport the goods in this consignment.
        // </summary>
        [System.Xml.Serialization.XmlElement("TransportEquipment")]
        public List<TransportEquipmentType> TransportEquipment { get; set; } = new List<TransportEquipmentType>();
    }
}
