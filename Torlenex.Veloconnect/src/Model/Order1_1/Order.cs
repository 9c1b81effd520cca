/*
 * Describes the XML messages of the order-1.1 Veloconnect exchange for XmlSerializer. Each class
 * maps to one element in the order-1.1 namespace, and its children in the UBL common namespaces
 * are written in those namespaces. Request classes inherit the buyer, credential and test flag
 * from RequestType; response classes inherit the status fields from ResponseType. OrderResponse
 * and FinalOrderResponse also carry the transaction id through TransactionResponseType.
 * XmlSerializer writes elements in declaration order, base members first, so reordering properties
 * changes the wire sequence.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Torlenex.UniversalBusinessLanguage;
using Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents;
using Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents;
using Torlenex.Veloconnect.Model.BasicComponents;
using Torlenex.Veloconnect.Model.Transaction1_0;
using ItemType = Torlenex.Veloconnect.Model.AggregateComponents.ItemType;

namespace Torlenex.Veloconnect.Model.Order1_1
{
    /// <summary>
    /// Availability of one item; all children are in the order-1.1 namespace.
    /// </summary>
    [Serializable()]
    [XmlType(TypeName = "AvailabilityType", Namespace = "urn:veloconnect:order-1.1")]
    [XmlRoot("Availability", Namespace = "urn:veloconnect:order-1.1", IsNullable = false)]
    public partial class AvailabilityType
    {
        /// <summary>
        /// Null when the server sends no code.
        /// </summary>
        [XmlElement("Code")]
        public AvailabilityCodeType? Code { get; set; }

        /// <summary>
        /// XmlSerializer calls this ShouldSerialize method by name convention. A null Code
        /// therefore writes no Code element at all.
        /// </summary>
        public bool ShouldSerializeCode() => Code.HasValue;

        [XmlElement("AvailableQuantity")]
        public QuantityType AvailableQuantity { get; set; }

        [XmlElement("ExpectedDeliveryDate")]
        public DateType ExpectedDeliveryDate { get; set; }

        /// <summary>
        /// These elements sit in the UBL CommonAggregateComponents namespace, not in order-1.1. The
        /// list starts empty, and an empty list writes no ItemReplacement element.
        /// </summary>
        [XmlElement("ItemReplacement", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
        public List<ItemReplacementType> ItemReplacement { get; set; } = new List<ItemReplacementType>();
    }

    /// <summary>
    /// One item as a search or item-details answer carries it: the seller's identification
    /// (from BaseItem), the full item and its availability.
    /// </summary>
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = "urn:veloconnect:order-1.1")]
    [XmlRoot("ItemDetail", Namespace = "urn:veloconnect:order-1.1", IsNullable = false)]
    public partial class ItemDetail : BaseItem
    {
        /// <summary>
        /// ItemType is the Veloconnect aggregate type chosen by the using alias at the top, though
        /// the element is written in the UBL aggregate namespace.
        /// </summary>
        [XmlElement("Item", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
        public ItemType Item { get; set; }

        /// <summary>
        /// Has no Namespace argument, so the element takes the order-1.1 namespace of its
        /// containing type.
        /// </summary>
        [XmlElement("Availability")]
        public AvailabilityType Availability { get; set; }

        /// <summary>
        /// A single replacement per item here; OrderResponse instead carries a list of them.
        /// </summary>
        [XmlElement("RequestReplacement")]
        public RequestReplacement RequestReplacement { get; set; }
    }

    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = "urn:veloconnect:order-1.1")]
    [XmlRoot("GetItemDetailsListRequest", Namespace = "urn:veloconnect:order-1.1", IsNullable = false)]
    public partial class GetItemDetailsListRequest : RequestType
    {
        /// <summary>
        /// Written after the inherited BuyersID, Credential and IsTest elements. Each entry repeats
        /// as a flat RequestEntry element with no wrapper.
        /// </summary>
        [XmlElement("RequestEntry")]
        public List<RequestEntry> RequestEntry { get; set; } = new List<RequestEntry>();
    }

    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = "urn:veloconnect:order-1.1")]
    [XmlRoot("GetItemDetailsListResponse", Namespace = "urn:veloconnect:order-1.1", IsNullable = false)]
    public partial class GetItemDetailsListResponse : ResponseType
    {
        /// <summary>
        /// The list starts empty, so callers can add to it without a null check, and an answer with
        /// no items deserializes to an empty list.
        /// </summary>
        [XmlElement("ItemDetail")]
        public List<ItemDetail> ItemDetail { get; set; } = new List<ItemDetail>();
    }

    /// <summary>
    /// One ordered line; optional members stay null and are left out.
    /// </summary>
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = "urn:veloconnect:order-1.1")]
    [XmlRoot("OrderRequestLine", Namespace = "urn:veloconnect:order-1.1", IsNullable = false)]
    public partial class OrderRequestLine
    {
        /// <summary>
        /// This line and the four below write UBL-namespaced elements in the order declared here; a
        /// null member writes nothing.
        /// </summary>
        [XmlElement("SellersItemIdentification", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
        public ItemIdentificationType SellersItemIdentification { get; set; }

        [XmlElement("Quantity", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public QuantityType Quantity { get; set; }

        [XmlElement("BuyersItemIdentification", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
        public ItemIdentificationType BuyersItemIdentification { get; set; }

        [XmlElement("DeliveryDate", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public DateType DeliveryDate { get; set; }

        [XmlElement("BacklogIndicator", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public BacklogIndicator BacklogIndicator { get; set; }
    }

    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = "urn:veloconnect:order-1.1")]
    [XmlRoot("CreateOrderRequest", Namespace = "urn:veloconnect:order-1.1", IsNullable = false)]
    public partial class CreateOrderRequest : RequestType
    {
        /// <summary>
        /// One OrderRequestLine element per list entry, following the inherited request fields.
        /// </summary>
        [XmlElement("OrderRequestLine")]
        public List<OrderRequestLine> OrderRequestLine { get; set; } = new List<OrderRequestLine>();
    }

    /// <summary>
    /// The server's answer to an opened or changed order; the transaction stays open until it is
    /// finished or rolled back.
    /// </summary>
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = "urn:veloconnect:order-1.1")]
    [XmlRoot("OrderResponse", Namespace = "urn:veloconnect:order-1.1", IsNullable = false)]
    public partial class OrderResponse : TransactionResponseType
    {
        /// <summary>
        /// The lines the server accepted or changed in the still open transaction.
        /// </summary>
        [XmlElement("OrderResponseLine")]
        public List<OrderResponseLine> OrderResponseLine { get; set; } = new List<OrderResponseLine>();

        /// <summary>
        /// Zero or more replacement suggestions, each a flat RequestReplacement element.
        /// </summary>
        [XmlElement("RequestReplacement")]
        public List<RequestReplacement> RequestReplacement { get; set; } = new List<RequestReplacement>();
    }

    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = "urn:veloconnect:order-1.1")]
    [XmlRoot("OrderHeader", Namespace = "urn:veloconnect:order-1.1", IsNullable = false)]
    public partial class OrderHeader
    {
        /// <summary>
        /// The property OrderId maps to the element OrderID, typed as xsd normalizedString.
        /// </summary>
        [XmlElement("OrderID", DataType = "normalizedString")]
        public string OrderId { get; set; }

        /// <summary>
        /// Only this child is UBL-namespaced; OrderID stays in order-1.1.
        /// </summary>
        [XmlElement("IssueDate", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public IssueDateType IssueDate { get; set; }
    }

    /// <summary>
    /// The answer to FinishOrderRequest: the placed order's header and lines.
    /// </summary>
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = "urn:veloconnect:order-1.1")]
    [XmlRoot("FinalOrderResponse", Namespace = "urn:veloconnect:order-1.1", IsNullable = false)]
    public partial class FinalOrderResponse : TransactionResponseType
    {
        /// <summary>
        /// Written after the inherited BuyersID, ResponseCode, ResponseMessage and TransactionID
        /// elements.
        /// </summary>
        [XmlElement("OrderHeader")]
        public OrderHeader OrderHeader { get; set; }

        /// <summary>
        /// The same line type as in OrderResponse, here for the final, placed order.
        /// </summary>
        [XmlElement("OrderResponseLine")]
        public List<OrderResponseLine> OrderResponseLine { get; set; } = new List<OrderResponseLine>();
    }
}
