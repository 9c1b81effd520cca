using System.Collections.Generic;
using System.Xml.Serialization;
using Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents;
using Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes;
using QuantityType = Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.QuantityType;
using Torlenex.UniversalBusinessLanguage.CodeList.LineStatusCode;

namespace Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents
{
    /// <summary>
    /// Serialized as the "ReceiptLine" element in the common aggregate namespace. Properties with
    /// an explicit namespace go to the basic components namespace; the others inherit the aggregate
    /// namespace. XmlSerializer writes the elements in declaration order, so reordering properties
    /// changes the output sequence. The list properties start as empty lists, so a new line emits
    /// none of those elements, and callers can add to them without a null check.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = false, Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("ReceiptLine", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable = false)]
    public class ReceiptLineType
    {
        // <summary>
        // The identifier identifies a line of a receipt advice. If the identifier is a simple sequential counter within a receipt advice, then this is a line identifier.
        // In a receipt advice, the decision "accepted/rejected" is allocated to a line. A line is generally the full quantity of an item despatched / received / ordered, but the ID allows for "splitting" lines for internal reasons.
        // </summary>
        [System.Xml.Serialization.XmlElementAttribute("ID")]
        public IdentifierType Id { get; set; }

        /// <summary>
        /// Indicates the line status.
        /// </summary>
        [System.Xml.Serialization.XmlElement("LineStatusCode")]
        public LineStatusCodeType LineStatusCode { get; set; }

        /// <summary>
        /// The received quantity indicates the quantity that was actually received.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ReceivedQuantity", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public QuantityType ReceivedQuantity { get; set; }

        /// <summary>
        /// The short quantity is the quantity that is missing due to a shortage. This is not a general way to state a difference. For that you use the Receipt line > Received Quantity and Order Line > Order Quantity
        /// </summary>
        [System.Xml.Serialization.XmlElement("ShortQuantity", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public QuantityType ShortQuantity { get; set; }

        /// <summary>
        /// The shortage action code given the reason for the shortage.
        /// </summary>
        [System.Xml.Serialization.XmlElement("ShortageActionCode")]
        public CodeType ShortageActionCode { get; set; }

        /// <summary>
        /// Rejected quantity identifies the quantity of goods being rejected.
        /// </summary>
        [System.Xml.Serialization.XmlElement("RejectedQuantity", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public QuantityType RejectedQuantity { get; set; }

        /// <summary>
        /// The rejected reason code qualified by the reject line status code.
        /// </summary>
        [System.Xml.Serialization.XmlElement("RejectReasonCode")]
        public CodeType RejectReasonCode { get; set; }

        /// <summary>
        /// The reject action code qualified by the reject line status code.
        /// </summary>
        [System.Xml.Serialization.XmlElement("RejectActionCode")]
        public CodeType RejectActionCode { get; set; }

        /// <summary>
        /// The date received, e.g. 25-08-2014.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ReceivedDate", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public DateType ReceivedDate { get; set; }

        /// <summary>
        /// Timing complaint code to indicate that the complaint is regarding the recorded delivery time.
        /// </summary>
        [System.Xml.Serialization.XmlElement("TimingComplaintCode")]
        public CodeType TimingComplaintCode { get; set; }

        /// <summary>
        /// Free form text.
        /// </summary>
        [System.Xml.Serialization.XmlElement("Note", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public NoteType Note { get; set; }

        /// <summary>
        /// A reference to the ordered goods. Matching is based on Order and LineID
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("OrderLineReference")]
        public List<OrderLineReferenceType> OrderLineReference { get; set; } = new List<OrderLineReferenceType>();

        /// <summary>
        /// A reference to the delivery.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DespatchLineReference")]
        public List<LineReferenceType> DespatchLineReference { get; set; } = new List<LineReferenceType>();

        /// <summary>
        /// A delivery is the activity of delivering goods at a single location. A receipt advice may be issued for more than one delivery. If there is more than one delivery for the receipt line, the delivery location is "overruled" by the location indicated in the delivery.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Delivery")]
        public List<DeliveryType> Delivery { get; set; } = new List<DeliveryType>();

        /// <summary>
        /// Information about the transport handling unit that was actually received.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("TransportHandlingUnit")]
        public List<TransportHandlingUnitType> TransportHandlingUnit { get; set; } = new List<TransportHandlingUnitType>();

        /// <summary>
        /// An identifier for an item, assigned by the manufacturer or another party.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("OrderedItemIdentification")]
        public List<ItemIdentificationType> OrderedItemIdentification { get; set; } = new List<ItemIdentificationType>();
    }
}
