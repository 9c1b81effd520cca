/*
 * Carries one despatch line as a plain XML-serializable data holder. Each public property maps to
 * one child element, written in declaration order, so reordering the properties changes the output
 * order. A property left null writes no element. The QuantityType alias binds that name to the
 * CommonBasicComponents type even though UnspecializedDatatypes is also imported, because C#
 * resolves an alias before types brought in by namespace imports.
 */
using Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents;
using Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes;
using QuantityType = Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.QuantityType;
using Torlenex.UniversalBusinessLanguage.CodeList.LineStatusCode;

namespace Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents
{
    /// <summary>
    /// Elements whose attribute gives no Namespace are written in this type's aggregate namespace.
    /// The quantity, reason and note elements are placed in the basic components namespace instead.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("DespatchLineType", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("DespatchLine", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable=false)]
    public class DespatchLineType {
        
        [System.Xml.Serialization.XmlElement("ID")]
        public IdentifierType Id { get; set; }
        
        [System.Xml.Serialization.XmlElement("LineStatusCode")]
        public LineStatusCodeType LineStatusCode { get; set; }
        
        [System.Xml.Serialization.XmlElement("DeliveredQuantity", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public QuantityType DeliveredQuantity { get; set; }
        
        [System.Xml.Serialization.XmlElement("BackorderQuantity", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public QuantityType BackorderQuantity { get; set; }
        
        [System.Xml.Serialization.XmlElement("BackorderReason", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public ReasonType BackorderReason { get; set; }
        
        [System.Xml.Serialization.XmlElement("Note", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public NoteType Note { get; set; }
        
        /// <summary>
        /// Unlike the lists on the invoice line, these two lists are null on a newly constructed
        /// line, so code that adds references or deliveries must assign a list first. Each entry is
        /// written as a repeated sibling element with no wrapping element.
        /// </summary>
        [System.Xml.Serialization.XmlElement("OrderLineReference")]
        public System.Collections.Generic.List<OrderLineReferenceType> OrderLineReference { get; set; }
        
        [System.Xml.Serialization.XmlElement("Delivery")]
        public System.Collections.Generic.List<DeliveryType> Delivery { get; set; }
        
        [System.Xml.Serialization.XmlElement("DeliveryTerms")]
        public DeliveryTermsType DeliveryTerms { get; set; }
        
        [System.Xml.Serialization.XmlElement("Item")]
        public ItemType Item { get; set; }
        
        [System.Xml.Serialization.XmlElement("TransportHandlingUnit")]
        public TransportHandlingUnitType TransportHandlingUnit { get; set; }
    }
}
