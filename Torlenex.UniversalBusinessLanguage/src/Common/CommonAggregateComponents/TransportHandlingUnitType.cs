using System.Collections.Generic;
using System.Xml.Serialization;
using Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes;

namespace Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents
{
    /// <summary>
    /// Serialized as the "TransportHandlingUnit" element. Its three lists start empty and write one
    /// sibling element per entry, with no wrapper. ReceivedHandlingUnitReceiptLine holds
    /// ReceiptLineType, which itself lists TransportHandlingUnitType, so the object graph can nest.
    /// A cycle of shared instances would make XmlSerializer fail when it writes the document.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = false, Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("TransportHandlingUnit", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable = false)]
    public class TransportHandlingUnitType
    {
        // <summary>
        // An identifier for the transport handling unit. Could be in SSCC format (ref ISO-TC122).
        // </summary>
        [System.Xml.Serialization.XmlElement("ID")]
        public IdentifierType Id { get; set; }

        // <summary>
        // Code to identify the type of goods in the transport unit, for example pallet, container, etc.
        // </summary>
        [System.Xml.Serialization.XmlElement("UnitTypeCode")]
        public CodeType UnitTypeCode { get; set; }

        // <summary>
        // Provides a reference to the content associated with the transport handling unit listed in this Dispatch Advice.
        // </summary>
        [System.Xml.Serialization.XmlElement("HandlingUnitDespatchLine")]
        public List<DespatchLineType> HandlingUnitDespatchLine { get; set; } = new List<DespatchLineType>();

        // <summary>
        // Provides details of the package(s) that this transport handling unit contains.
        // </summary>
        [System.Xml.Serialization.XmlElement("ActualPackage")]
        public List<PackageType> ActualPackage { get; set; } = new List<PackageType>();
        
        // <summary>
        // The actual quantity delivered/received of a module or cassette with goods that can be removed independently. If a module is considered as a simple shipping handling unit with cargo embedded, you use Actual Package to specify it.
        // </summary>
        [System.Xml.Serialization.XmlElement("ReceivedHandlingUnitReceiptLine")]
        public List<ReceiptLineType> ReceivedHandlingUnitReceiptLine { get; set; } = new List<ReceiptLineType>();
    }
}
