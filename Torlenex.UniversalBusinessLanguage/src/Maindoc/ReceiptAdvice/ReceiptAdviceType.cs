using System;
using System.Xml.Serialization;
using Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes;
using System.Collections.Generic;
using Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents;
using Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents;
using Torlenex.UniversalBusinessLanguage.CodeList.DocumentStatusCode;

namespace Torlenex.UniversalBusinessLanguage.Maindoc.ReceiptAdvice
{
    /// <summary>
    /// Defines the Receipt Advice.
    /// </summary>
    [Serializable()]
    [XmlType("ReceiptAdviceType", Namespace="urn:oasis:names:specification:ubl:schema:xsd:ReceiptAdvice-1.0")]
    [XmlRoot("ReceiptAdvice", Namespace="urn:oasis:names:specification:ubl:schema:xsd:ReceiptAdvice-1.0", IsNullable=false)]
    public class ReceiptAdviceType {
        /// <summary>
        /// An identifier for this document, assigned by the sender.
        /// </summary>
        [XmlElement("ID")]
        public IdentifierType Id {get; set;}

        /// <summary>
        /// Indicates whether this document (and its content) is a copy or not.
        /// </summary>
        [XmlElement("CopyIndicator", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public CopyIndicatorType CopyIndicator{ get; set; }

        /// <summary>
        /// A globally unique identifier for an instance of the Receipt Advice; i.e. where there can be concurrent versions of the same base document (e.g. sales order, receipt advice).
        /// </summary>
        [XmlElement("GUID")]
        public IdentifierType Guid {get; set;}

        /// <summary>
        /// The date, assigned by the sender, on which this document was issued.
        /// </summary>
        [XmlElement("IssueDate", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public IssueDateType IssueDate{ get; set; }

        /// <summary>
        /// The receipt status description code, coded by the seller to indicate the conformity of the goods with the corresponding order in terms of both quantity and quality.
        /// </summary>
        [XmlElement("DocumentStatusCode")]
        public DocumentStatusCodeType DocumentStatusCode{ get; set; }

        /// <summary>
        /// Free-form text applying to this entire document, giving unstructured additional information that is supplemental to the structured information.
        /// </summary>
        [XmlElement("Note", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public NoteType Note{ get; set; }

        /// <summary>
        /// A group of business terms providing reference data in which the received goods are referenced.
        /// </summary>
        [XmlElement("OrderReference", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
        public List<OrderReferenceType> OrderReference{ get; set; }

        /// <summary>
        /// A group of business terms providing reference data in which the Despatch Advice of the received goods is referenced.
        /// </summary>
        [XmlElement("DespatchDocumentReference")]
        public List<DocumentReferenceType> DespatchDocumentReference{ get; set; }

        /// <summary>
        /// A group of business terms providing information about the buyer.
        /// </summary>
        [XmlElement("BuyerParty", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
        public BuyerPartyType BuyerParty{ get; set; }

        /// <summary>
        /// A group of business terms providing information about the seller.
        /// </summary>
        [XmlElement("SellerParty", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
        public SellerPartyType SellerParty{ get; set; }

        /// <summary>
        /// A group of business terms providing information about the company that is responsible for handling the delivery of the goods.
        /// </summary>
        [XmlElement("FreightForwarderParty")]
        public PartyType FreightForwarderParty{ get; set; }

        /// <summary>
        /// A group of business terms used to identify the delivery.
        /// </summary>
        [XmlElement("Delivery", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
        public List<DeliveryType> Delivery{ get; set; }

        /// <summary>
        /// A group of business terms providing well known information used to identify a transport unit and its content.
        /// </summary>
        [XmlElement("ReceivedTransportHandlingUnit")]
        public List<TransportHandlingUnitType> ReceivedTransportHandlingUnit{ get; set; }

        /// <summary>
        /// A group of business terms of one line of the Receipt Advice. This goods-receipt-oriented business term group identifies the received items related to an order of its purchased items.
        /// </summary>
        [XmlElement("ReceiptLine", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
        public List<ReceiptLineType> ReceiptLine{ get; set; }
    }
}
