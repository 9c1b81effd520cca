/*
 * XML serialization model for the order-1.0 message set. It covers asking for item details and
 * availability, creating, updating and viewing an order, and the order and final order responses.
 * Request lines carry seller and buyer item identification, quantity, delivery date and a backlog
 * indicator. Response lines return quantity, item, unit price, availability, delivery date and
 * backlog indicator, and replacement suggestions travel as RequestReplacement entries. Members are
 * created eagerly (every field except OrderHeader.OrderId and AvailabilityType.Code has an
 * initializer), so untouched members are written as empty elements rather than omitted. Elements
 * marked with a UBL namespace go there; all others stay in order-1.0.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Torlenex.Veloconnect.Model.Transaction1_0;
using Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents;
using Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents;
using Torlenex.UniversalBusinessLanguage;
using Torlenex.Veloconnect.Model.AggregateComponents;
using Torlenex.Veloconnect.Model.BasicComponents;
using ItemType = Torlenex.Veloconnect.Model.AggregateComponents.ItemType;

namespace Torlenex.Veloconnect.Model.Order1_0
{
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AvailabilityType", Namespace="urn:veloconnect:order-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Availability", Namespace="urn:veloconnect:order-1.0", IsNullable=false)]
    public partial class AvailabilityType {
        /// <summary>
        /// Code, AvailableQuantity and ExpectedDeliveryDate carry no XmlElement attribute, so each
        /// is written under its property name in the order-1.0 namespace.
        /// </summary>
        private AvailabilityCodeType codeField;
        /// <summary>
        /// The quantity and expected date start as empty instances, so even an availability that
        /// only sets Code still writes AvailableQuantity and ExpectedDeliveryDate elements.
        /// </summary>
        private QuantityType availableQuantityField = new QuantityType();
        private DateType expectedDeliveryDateField = new DateType();
        /// <summary>
        /// Replacement items are written as repeated ItemReplacement elements in the UBL
        /// CommonAggregateComponents namespace. The empty starting list writes none.
        /// </summary>
        private List<ItemReplacementType> itemReplacementField = new List<ItemReplacementType>();

        /// <remarks/>
        public AvailabilityCodeType Code {
            get {
                // Code has no initializer, so what an unset Code yields depends on how
                // AvailabilityCodeType itself is defined.
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        public QuantityType AvailableQuantity {
            get {
                return this.availableQuantityField;
            }
            set {
                this.availableQuantityField = value;
            }
        }
        
        /// <remarks/>
        public DateType ExpectedDeliveryDate {
            get {
                return this.expectedDeliveryDateField;
            }
            set {
                this.expectedDeliveryDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemReplacement", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
        public List<ItemReplacementType> ItemReplacement {
            get {
                return this.itemReplacementField;
            }
            set {
                this.itemReplacementField = value;
            }
        }
    }
}
#pragma warning restore 1591
namespace Torlenex.Veloconnect.Model.Order1_0
{
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:veloconnect:order-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("CreateOrderRequest", Namespace="urn:veloconnect:order-1.0", IsNullable=false)]
    public partial class CreateOrderRequest : RequestType {
        /// <summary>
        /// Each line becomes one OrderRequestLine sibling element. Nothing here requires at least
        /// one, so an order created without lines serializes with none.
        /// </summary>
        private List<OrderRequestLine> orderRequestLineField = new List<OrderRequestLine>();
    
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OrderRequestLine")]
        public List<OrderRequestLine> OrderRequestLine {
            get {
                return this.orderRequestLineField;
            }
            set {
                this.orderRequestLineField = value;
            }
        }
    }
}
namespace Torlenex.Veloconnect.Model.Order1_0
{
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:veloconnect:order-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("FinalOrderResponse", Namespace="urn:veloconnect:order-1.0", IsNullable=false)]
    public partial class FinalOrderResponse : TransactionResponseType {
        /// <summary>
        /// Header and line list both start non-null. A response is therefore always written with an
        /// OrderHeader element, empty if unfilled, followed by one OrderResponseLine per list
        /// entry.
        /// </summary>
        private OrderHeader orderHeaderField = new OrderHeader();
        private List<OrderResponseLine> orderResponseLineField = new List<OrderResponseLine>();
        
        /// <remarks/>
        public OrderHeader OrderHeader {
            get {
                return this.orderHeaderField;
            }
            set {
                this.orderHeaderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OrderResponseLine")]
        public List<OrderResponseLine> OrderResponseLine {
            get {
                return this.orderResponseLineField;
            }
            set {
                this.orderResponseLineField = value;
            }
        }
    }
}
namespace Torlenex.Veloconnect.Model.Order1_0
{
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:veloconnect:order-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("GetItemDetailsRequest", Namespace="urn:veloconnect:order-1.0", IsNullable=false)]
    public partial class GetItemDetailsRequest : RequestType {
        /// <summary>
        /// The XmlElement attribute names no element, so XmlSerializer uses the property name
        /// SellersItemIdentification and places it in the UBL CommonAggregateComponents namespace.
        /// </summary>
        private ItemIdentificationType sellersItemIdentificationField = new ItemIdentificationType();
        
        /// <summary>
        /// Likewise written as Quantity, but in the UBL CommonBasicComponents namespace. Both
        /// members start as empty instances, so both elements are always present.
        /// </summary>
        private QuantityType quantityField = new QuantityType();
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
        public ItemIdentificationType SellersItemIdentification {
            get {
                return this.sellersItemIdentificationField;
            }
            set {
                this.sellersItemIdentificationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public QuantityType Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
    }
}
namespace Torlenex.Veloconnect.Model.Order1_0
{
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:veloconnect:order-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("GetItemDetailsResponse", Namespace="urn:veloconnect:order-1.0", IsNullable=false)]
    public partial class GetItemDetailsResponse : ResponseType {
        /// <summary>
        /// All three parts start as empty instances, so a response written without filling them
        /// still contains Item, Availability and RequestReplacement elements. Item uses the
        /// Veloconnect ItemType chosen by the alias at the top of the file.
        /// </summary>
        private ItemType itemField = new ItemType();
        private AvailabilityType availabilityField = new AvailabilityType();
        private RequestReplacement requestReplacementField = new RequestReplacement();

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
        public ItemType Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        public AvailabilityType Availability {
            // Availability and RequestReplacement have no namespace of their own, so they are
            // written in order-1.0 as children of GetItemDetailsResponse.
            get {
                return this.availabilityField;
            }
            set {
                this.availabilityField = value;
            }
        }
        
        /// <remarks/>
        public RequestReplacement RequestReplacement {
            get {
                return this.requestReplacementField;
            }
            set {
                this.requestReplacementField = value;
            }
        }
    }
}
namespace Torlenex.Veloconnect.Model.Order1_0
{
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:veloconnect:order-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("OrderHeader", Namespace="urn:veloconnect:order-1.0", IsNullable=false)]
    public partial class OrderHeader {
        /// <summary>
        /// OrderId is the only member here without an initializer; it is omitted while null. When
        /// set, it is written as an xs:normalizedString OrderID element.
        /// </summary>
        private string orderIdField;
        /// <summary>
        /// IssueDate starts empty and is written in the UBL CommonBasicComponents namespace.
        /// </summary>
        private IssueDateType issueDateField = new IssueDateType();
    
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OrderID", DataType="normalizedString")]
        public string OrderId {
            get {
                return this.orderIdField;
            }
            set {
                this.orderIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IssueDate", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public IssueDateType IssueDate {
            get {
                return this.issueDateField;
            }
            set {
                this.issueDateField = value;
            }
        }
    }
}
namespace Torlenex.Veloconnect.Model.Order1_0
{
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:veloconnect:order-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("OrderRequestLine", Namespace="urn:veloconnect:order-1.0", IsNullable=false)]
    public partial class OrderRequestLine {
        /// <summary>
        /// All five members of a request line start as empty instances. Every line therefore writes
        /// all five elements, even when only the seller identification and quantity are filled.
        /// </summary>
        private ItemIdentificationType sellersItemIdentificationField = new ItemIdentificationType();
        
        private QuantityType quantityField = new QuantityType();
        
        /// <summary>
        /// BuyersItemIdentification uses the same UBL identification type as the seller's and is
        /// told apart only by its element name.
        /// </summary>
        private ItemIdentificationType buyersItemIdentificationField = new ItemIdentificationType();
        
        private DateType deliveryDateField = new DateType();
        
        /// <summary>
        /// The request line types BacklogIndicator as the Veloconnect BacklogIndicator, whereas
        /// OrderResponseLine uses IndicatorType. Both write an element named BacklogIndicator in
        /// the UBL CommonBasicComponents namespace, so code copying between them cannot assign one
        /// to the other directly.
        /// </summary>
        private BacklogIndicator backlogIndicatorField = new BacklogIndicator();
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SellersItemIdentification", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
        public ItemIdentificationType SellersItemIdentification {
            get {
                return this.sellersItemIdentificationField;
            }
            set {
                this.sellersItemIdentificationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Quantity", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public QuantityType Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BuyersItemIdentification", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
        public ItemIdentificationType BuyersItemIdentification {
            get {
                return this.buyersItemIdentificationField;
            }
            set {
                this.buyersItemIdentificationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DeliveryDate", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public DateType DeliveryDate {
            get {
                return this.deliveryDateField;
            }
            set {
                this.deliveryDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BacklogIndicator", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public BacklogIndicator BacklogIndicator {
            get {
                return this.backlogIndicatorField;
            }
            set {
                this.backlogIndicatorField = value;
            }
        }
    }
}

namespace Torlenex.Veloconnect.Model.Order1_0
{
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:veloconnect:order-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("OrderResponse", Namespace="urn:veloconnect:order-1.0", IsNullable=false)]
    public partial class OrderResponse : TransactionResponseType {
        /// <summary>
        /// Response lines and replacement requests are kept in two independent lists, each starting
        /// empty. A RequestReplacement names its item only through its own
        /// SellersItemIdentification, not by position in the line list.
        /// </summary>
        private List<OrderResponseLine> orderResponseLineField = new List<OrderResponseLine>();
        private List<RequestReplacement> requestReplacementField = new List<RequestReplacement>();
    
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OrderResponseLine")]
        public List<OrderResponseLine> OrderResponseLine {
            get {
                return this.orderResponseLineField;
            }
            set {
                this.orderResponseLineField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RequestReplacement")]
        public List<RequestReplacement> RequestReplacement {
            get {
                return this.requestReplacementField;
            }
            set {
                this.requestReplacementField = value;
            }
        }
    }
}
namespace Torlenex.Veloconnect.Model.Order1_0
{
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:veloconnect:order-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("OrderResponseLine", Namespace="urn:veloconnect:order-1.0", IsNullable=false)]
    public partial class OrderResponseLine {
        /// <summary>
        /// Every member of a response line starts as an empty instance, so an untouched line writes
        /// all six elements.
        /// </summary>
        private QuantityType quantityField = new QuantityType();
        private ItemType itemField = new ItemType();
        /// <summary>
        /// UnitPrice is written in the UBL CommonAggregateComponents namespace, unlike Quantity and
        /// DeliveryDate, which use CommonBasicComponents.
        /// </summary>
        private UnitPrice unitPriceField = new UnitPrice();
        /// <summary>
        /// The same AvailabilityType as in GetItemDetailsResponse, so its members again carry
        /// order-1.0 element names.
        /// </summary>
        private AvailabilityType availabilityField = new AvailabilityType();
        private DateType deliveryDateField = new DateType();
        /// <summary>
        /// Typed as IndicatorType here, while OrderRequestLine uses the BacklogIndicator type for
        /// the same element name.
        /// </summary>
        private IndicatorType backlogIndicatorField = new IndicatorType();
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Quantity", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public QuantityType Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Item", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
        public ItemType Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("UnitPrice", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
        public UnitPrice UnitPrice {
            get {
                return this.unitPriceField;
            }
            set {
                this.unitPriceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Availability")]
        public AvailabilityType Availability {
            get {
                return this.availabilityField;
            }
            set {
                this.availabilityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DeliveryDate", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public DateType DeliveryDate {
            get {
                return this.deliveryDateField;
            }
            set {
                this.deliveryDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BacklogIndicator", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public IndicatorType BacklogIndicator {
            get {
                return this.backlogIndicatorField;
            }
            set {
                this.backlogIndicatorField = value;
            }
        }
    }
}
namespace Torlenex.Veloconnect.Model.Order1_0
{
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:veloconnect:order-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("RequestReplacement", Namespace="urn:veloconnect:order-1.0", IsNullable=false)]
    public partial class RequestReplacement {
        /// <summary>
        /// The seller identification names the item that the listed ItemReplacement entries refer
        /// to. It starts as an empty instance, so the element is always written.
        /// </summary>
        private ItemIdentificationType sellersItemIdentificationField = new ItemIdentificationType();
        /// <summary>
        /// Each entry is written as an ItemReplacement element in the UBL CommonAggregateComponents
        /// namespace; an empty list writes none.
        /// </summary>
        private List<ItemReplacementType> itemReplacementField = new List<ItemReplacementType>();

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SellersItemIdentification", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
        public ItemIdentificationType SellersItemIdentification {
            get {
                return this.sellersItemIdentificationField;
            }
            set {
                this.sellersItemIdentificationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemReplacement", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
        public List<ItemReplacementType> ItemReplacement {
            get {
                return this.itemReplacementField;
            }
            set {
                this.itemReplacementField = value;
            }
        }
    }
}
namespace Torlenex.Veloconnect.Model.Order1_0
{
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:veloconnect:order-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("UpdateOrderRequest", Namespace="urn:veloconnect:order-1.0", IsNullable=false)]
    public partial class UpdateOrderRequest : TransactionRequestType {
        /// <summary>
        /// Uses the same OrderRequestLine shape as CreateOrderRequest, but the class builds on
        /// TransactionRequestType instead of RequestType. The list starts empty and each entry
        /// becomes one OrderRequestLine element.
        /// </summary>
        private List<OrderRequestLine> orderRequestLineField = new List<OrderRequestLine>();
    
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OrderRequestLine")]
        public List<OrderRequestLine> OrderRequestLine {
            get {
                return this.orderRequestLineField;
            }
            set {
                this.orderRequestLineField = value;
            }
        }
    }
}
namespace Torlenex.Veloconnect.Model.Order1_0
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:veloconnect:order-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("ViewOrderRequest", Namespace="urn:veloconnect:order-1.0", IsNullable=false)]
    public partial class ViewOrderRequest : TransactionRequestType {
    }
}
