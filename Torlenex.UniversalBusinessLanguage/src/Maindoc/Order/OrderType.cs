using System;
using System.Xml.Serialization;
using Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes;
using Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents;
using Torlenex.UniversalBusinessLanguage.CodeList.AcknowledgementResponseCode;
using Torlenex.UniversalBusinessLanguage.CodeList.CurrencyCode;
using System.Collections.Generic;
using Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents;

namespace Torlenex.UniversalBusinessLanguage.Maindoc.Order
{
    /// <summary>
    /// Defines an Order.
    /// </summary>
    [Serializable()]
    [XmlType("OrderType", Namespace="urn:oasis:names:specification:ubl:schema:xsd:Order-1.0")]
    [XmlRoot("Order", Namespace="urn:oasis:names:specification:ubl:schema:xsd:Order-1.0", IsNullable=false)]
    public class OrderType {
        /// <summary>
        /// An identifier for this document, assigned by the buyer.
        /// </summary>
        [XmlElement("BuyersID")]
        public IdentifierType BuyersId {get; set;} = new IdentifierType();

        /// <summary>
        /// An identifier for this document, assigned by the seller.
        /// </summary>
        [XmlElement("SellersID")]
        public IdentifierType SellersId {get; set;} = new IdentifierType();

        /// <summary>
        /// Indicates whether this document (and its content) is a copy or not.
        /// </summary>
        [XmlElement("CopyIndicator", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public CopyIndicatorType CopyIndicator{ get; set; } = new CopyIndicatorType();

        /// <summary>
        /// A globally unique identifier for an instance of the Order; i.e. where there can be concurrent versions of the same base document (e.g. sales order, order response, order line response etc).
        /// </summary>
        [XmlElement("GUID")]
        public IdentifierType Guid {get; set;} = new IdentifierType();

        /// <summary>
        /// The date, assigned by the sender, on which this document was issued.
        /// </summary>
        [XmlElement("IssueDate", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public IssueDateType IssueDate{ get; set; }

        /// <summary>
        /// Free-form text applying to this entire document, giving unstructured additional information that is supplemental to the structured information.
        /// </summary>
        [XmlElement("Note", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public NoteType Note{ get; set; }

        /// <summary>
        /// The Acknowledgement Response code that indicates the response status to the entire Order (Acknowledgement, Change or Cancellation).
        /// </summary>
        [XmlElement("AcknowledgementResponseCode")]
        public AcknowledgementResponseCodeType AcknowledgementResponseCode{ get; set; }

        /// <summary>
        /// The coded representation of the currency in which all monetary amounts in the transaction are expressed.
        /// </summary>
        [XmlElement("TransactionCurrencyCode")]
        public CurrencyCodeType TransactionCurrencyCode{ get; set; }

        /// <summary>
        /// The coded representation of the currency in which all unit prices are expressed.
        /// </summary>
        [XmlElement("PricingCurrencyCode")]
        public CurrencyCodeType PricingCurrencyCode{ get; set; }

        /// <summary>
        /// The earliest date-time of the ordered action.
        /// </summary>
        [XmlElement("EarliestDate")]
        public EarliestDateType EarliestDate{ get; set; }

        /// <summary>
        /// The terminating date-time of the ordered action.
        /// </summary>
        [XmlElement("ExpiryDate", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public ExpiryDateType ExpiryDate{ get; set; }

        /// <summary>
        /// The duration of the validity of the Order in measurement units.
        /// </summary>
        [XmlElement("ValidityDurationMeasure")]
        public ValidityDurationMeasureType ValidityDurationMeasure{ get; set; }

        /// <summary>
        /// The total tax amount expressed as the sum of the tax amounts applicable to each tax category; this includes the Sales Order total tax amount at line and header levels.
        /// </summary>
        [XmlElement("TaxTotalAmount", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public TaxTotalAmountType TaxTotalAmount{ get; set; }

        /// <summary>
        /// The total amount of the isolated tax category.
        /// </summary>
        [XmlElement("LineExtensionTotalAmount", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public ExtensionTotalAmountType LineExtensionTotalAmount{ get; set; }

        /// <summary>
        /// The total number of packaging units (e.g. cartons, boxes, rolls).
        /// </summary>
        [XmlElement("TotalPackagesQuantity")]
        public PackagesQuantityType TotalPackagesQuantity{ get; set; }

        /// <summary>
        /// The total gross weight of a shipment; the weight of the goods including packaging and other transport materials, e.g. in kilograms.
        /// </summary>
        [XmlElement("GrossWeightMeasure", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public WeightMeasureType GrossWeightMeasure{ get; set; }

        /// <summary>
        /// The total net weight of a shipment not including packaging, e.g. in kilograms.
        /// </summary>
        [XmlElement("NetWeightMeasure", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public WeightMeasureType NetWeightMeasure{ get; set; }

        /// <summary>
        /// The total net net weight of a shipment allowing deduction for packing materials. Used mainly in the European Community (e.g. drained weight in deep-frozen goods), .e.g. in kilograms.
        /// </summary>
        [XmlElement("NetNetWeightMeasure", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public WeightMeasureType NetNetWeightMeasure{ get; set; }

        /// <summary>
        /// The total gross volume of a shipment; the volume of the goods including packaging.
        /// </summary>
        [XmlElement("GrossVolumeMeasure", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public VolumeMeasureType GrossVolumeMeasure{ get; set; }

        /// <summary>
        /// The total net volume of a shipment.
        /// </summary>
        [XmlElement("NetVolumeMeasure", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public VolumeMeasureType NetVolumeMeasure{ get; set; }

        /// <summary>
        /// A count of the total number of line items expressed as a numeric.
        /// </summary>
        [XmlElement("LineItemCountNumeric")]
        public LineItemCountNumericType LineItemCountNumeric{ get; set; }

        /// <summary>
        /// A group of business terms providing reference data in which the contract associated with the goods is identified and referenced.
        /// </summary>
        [XmlElement("ContractDocumentReference")]
        public DocumentReferenceType ContractDocumentReference{ get; set; }

        /// <summary>
        /// A group of business terms providing reference data in which a previous quotation associated with the goods is identified and referenced.
        /// </summary>
        [XmlElement("QuoteDocumentReference")]
        public DocumentReferenceType QuoteDocumentReference{ get; set; }

        /// <summary>
        /// A group of business terms providing reference data associated with another (business) document.
        /// </summary>
        [XmlElement("AdditionalDocumentReference")]
        public List<DocumentReferenceType> AdditionalDocumentReference{ get; set; }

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
        /// A group of business terms providing information about the company that is responsible for producing the original and/or arrangement material.
        /// </summary>
        [XmlElement("OriginatorParty")]
        public PartyType OriginatorParty{ get; set; }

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
        /// A group of business terms providing information about the delivery terms.
        /// </summary>
        [XmlElement("DeliveryTerms", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
        public DeliveryTermsType DeliveryTerms{ get; set; }

        /// <summary>
        /// A group of business terms providing information about discounts or charges that apply to the Order.
        /// </summary>
        [XmlElement("AllowanceCharge", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
        public List<AllowanceChargeType> AllowanceCharge{ get; set; }

        /// <summary>
        /// A group of business terms providing information about the terms and conditions of sale.
        /// </summary>
        [XmlElement("SalesConditions", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
        public SalesConditionsType SalesConditions{ get; set; }

        /// <summary>
        /// The country in which the items are to be delivered.
        /// </summary>
        [XmlElement("DestinationCountry")]
        public CountryType DestinationCountry{ get; set; }

        /// <summary>
        /// A group of business terms of one line of the Order. This order-oriented business term group identifies the ordered items.
        /// </summary>
        [XmlElement("OrderLine", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
        public List<OrderLineType> OrderLine{ get; set; }

        /// <summary>
        /// A group of business terms providing payment related information.
        /// </summary>
        [XmlElement("PaymentMeans", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
        public PaymentMeansType PaymentMeans{ get; set; }
    }
}
