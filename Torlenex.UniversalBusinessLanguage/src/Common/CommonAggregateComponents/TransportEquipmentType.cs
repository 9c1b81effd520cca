using System.Collections.Generic;
using System.Xml.Serialization;
using Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents;
using Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes;

namespace Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents
{
    /// <summary>
    /// Serialized as the "TransportEquipment" element. RefrigerationOnIndicator and Information are
    /// in the basic components namespace, while the code fields use the aggregate namespace.
    /// Dimension is a list, and the three-dimension limit described for it is not enforced, so any
    /// number of entries will serialize. Both lists start empty, and an empty list writes no
    /// elements. DispositionCode and FullnessIndicationCode are independent codes with no
    /// cross-check.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = false, Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("TransportEquipment", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable = false)]
    public class TransportEquipmentType
    {
        // <summary>
        // An identifier for piece of equipment on which goods are transported, e.g. TRLR1215, TRLR3060. This could be a registration number, a serial number or a designator (e.g. trailer 30-60) assigned by the manufacturer.
        // </summary>
        [System.Xml.Serialization.XmlElement("ID")]
        public IdentifierType Id { get; set; }

        // <summary>
        // Code indicating the type of provider, for example 'carrier', 'lessor' or 'consignor'.
        // </summary>
        [System.Xml.Serialization.XmlElement("ProviderTypeCode")]
        public CodeType ProviderTypeCode { get; set; }

        // <summary>
        // Code indicating the type of ownership of the transport equipment, for example 'lessee' or 'owner'.
        // </summary>
        [System.Xml.Serialization.XmlElement("OwnerTypeCode")]
        public CodeType OwnerTypeCode { get; set; }

        // <summary>
        // Code indicating the type and/or size of the transport equipment, for example '20 foot lift-on container' or '180 cm pallet'.
        // </summary>
        [System.Xml.Serialization.XmlElement("SizeTypeCode")]
        public CodeType SizeTypeCode { get; set; }

        // <summary>
        // Code indicating whether the transport equipment is loaded or empty.
        // </summary>
        [System.Xml.Serialization.XmlElement("DispositionCode")]
        public CodeType DispositionCode { get; set; }

        // <summary>
        // Code indicating whether the transport equipment is full or half-full.
        // </summary>
        [System.Xml.Serialization.XmlElement("FullnessIndicationCode")]
        public CodeType FullnessIndicationCode { get; set; }

        // <summary>
        // Indication that this temperature-controlled container is turned on
        // </summary>
        [System.Xml.Serialization.XmlElement("RefrigerationOnIndicator", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public RefrigerationOnIndicatorType RefrigerationOnIndicator { get; set; }

        // <summary>
        // An information text or a memo concerning the whole consignment.
        // </summary>
        [System.Xml.Serialization.XmlElement("Information", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public InformationType Information { get; set; }

        /// <summary>
        /// The size of the transport equipment. A package may have up to three dimensions, each of which may have a different unit of measure code.
        /// </summary>
        [System.Xml.Serialization.XmlElement("Dimension")]
        public List<DimensionType> Dimension { get; set; } = new List<DimensionType>();

        // <summary>
        // A seal assigned to the piece of equipment on which cargo is transported.
        // </summary>
        [System.Xml.Serialization.XmlElement("TransportEquipmentSeal")]
        public List<TransportEquipmentSealType> TransportEquipmentSeal { get; set; } = new List<TransportEquipmentSealType>();
    }
}
