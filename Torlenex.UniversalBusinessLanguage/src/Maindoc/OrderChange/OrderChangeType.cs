/*
 * Maps a UBL 1.0 OrderChange document to and from XML with XmlSerializer. OrderChangeType is the
 * root; each property becomes one child element, or one element per item for the list properties.
 * The small classes beside it give single values or base types their own XML type in the
 * OrderChange-1.0 namespace. Totals, counts, weights and volumes are plain settable values that
 * nothing here computes from OrderLine, so they stay consistent only if callers keep them so.
 */
namespace Torlenex.UniversalBusinessLanguage.Maindoc.OrderChange
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// DataType "date" writes only the date part. A time of day set on Value is lost on output and
    /// reads back as midnight.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "EarliestDateType", Namespace="urn:oasis:names:specification:ubl:schema:xsd:OrderChange-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("EarliestDate", Namespace="urn:oasis:names:specification:ubl:schema:xsd:OrderChange-1.0", IsNullable=false)]
    public class EarliestDateType
    {
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get;
            set;
        }
    }
    /// <summary>
    /// Shares its CLR name with the Invoice wrapper but has a different XmlType namespace, so the
    /// serializer treats the two as distinct types. Code that uses both must qualify the C#
    /// namespace.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "LineItemCountNumericType", Namespace="urn:oasis:names:specification:ubl:schema:xsd:OrderChange-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("LineItemCountNumeric", Namespace="urn:oasis:names:specification:ubl:schema:xsd:OrderChange-1.0", IsNullable=false)]
    public class LineItemCountNumericType
    {
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get;
            set;
        }
    }
    /// <summary>
    /// Root of the order-change graph. There is no plain ID element; the order is identified
    /// through BuyersID and SellersID, with SequenceNumberID alongside. Elements are written in
    /// declaration order.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("OrderChangeType", Namespace="urn:oasis:names:specification:ubl:schema:xsd:OrderChange-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("OrderChange", Namespace="urn:oasis:names:specification:ubl:schema:xsd:OrderChange-1.0", IsNullable=false)]
    public class OrderChangeType
    {
        
        /// <summary>
        /// BuyersId and SellersId share IdentifierType and differ only by element name. Both are
        /// written in the OrderChange-1.0 namespace because their attributes give no Namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("BuyersID")]
        public Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.IdentifierType BuyersId {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SellersID")]
        public Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.IdentifierType SellersId {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CopyIndicator", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.CopyIndicatorType CopyIndicator {
            get;
            set;
        }
        
        /// <summary>
        /// An IdentifierType written as a GUID element, not a System.Guid. Within this class, the
        /// bare name Guid resolves to this property.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("GUID")]
        public Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.IdentifierType Guid {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IssueDate", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.IssueDateType IssueDate {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DocumentStatusCode")]
        public Torlenex.UniversalBusinessLanguage.CodeList.DocumentStatusCode.DocumentStatusCodeType DocumentStatusCode {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SequenceNumberID")]
        public Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.IdentifierType SequenceNumberId {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Note", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.NoteType Note {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AcknowledgementResponseCode")]
        public Torlenex.UniversalBusinessLanguage.CodeList.AcknowledgementResponseCode.AcknowledgementResponseCodeType AcknowledgementResponseCode {
            get;
            set;
        }
        
        /// <summary>
        /// TransactionCurrencyCode and PricingCurrencyCode use the same code type. Setting one does
        /// not fill the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("TransactionCurrencyCode")]
        public Torlenex.UniversalBusinessLanguage.CodeList.CurrencyCode.CurrencyCodeType TransactionCurrencyCode {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PricingCurrencyCode")]
        public Torlenex.UniversalBusinessLanguage.CodeList.CurrencyCode.CurrencyCodeType PricingCurrencyCode {
            get;
            set;
        }
        
        /// <summary>
        /// EarliestDate, ExpiryDate and ValidityDurationMeasure each express part of a validity
        /// period, and nothing here checks them against one another. EarliestDate keeps only a
        /// date, through its wrapper's "date" DataType.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("EarliestDate")]
        public EarliestDateType EarliestDate {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ExpiryDate", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.ExpiryDateType ExpiryDate {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ValidityDurationMeasure")]
        public ValidityDurationMeasureType ValidityDurationMeasure {
            get;
            set;
        }
        
        /// <summary>
        /// TaxTotalAmount and LineExtensionTotalAmount are stored as given and are not summed from
        /// OrderLine. Adding a line without updating them leaves the written totals stale.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("TaxTotalAmount", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.TaxTotalAmountType TaxTotalAmount {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("LineExtensionTotalAmount", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.ExtensionTotalAmountType LineExtensionTotalAmount {
            get;
            set;
        }
        
        /// <summary>
        /// The element is named TotalPackagesCountQuantity even though the type's XmlRoot says
        /// PackagesCountQuantity. That root name applies only when the type is serialized on its
        /// own.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("TotalPackagesCountQuantity")]
        public PackagesCountQuantityType TotalPackagesCountQuantity {
            get;
            set;
        }
        
        /// <summary>
        /// The three weight properties share WeightMeasureType, and so do the two volume properties
        /// below. Only the element name tells gross, net and net-net apart.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("GrossWeightMeasure", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.WeightMeasureType GrossWeightMeasure {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NetWeightMeasure", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.WeightMeasureType NetWeightMeasure {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NetNetWeightMeasure", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.WeightMeasureType NetNetWeightMeasure {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("GrossVolumeMeasure", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.VolumeMeasureType GrossVolumeMeasure {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NetVolumeMeasure", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.VolumeMeasureType NetVolumeMeasure {
            get;
            set;
        }
        
        /// <summary>
        /// Independent of OrderLine. With five lines and this left null, no count element is
        /// written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("LineItemCountNumeric")]
        public LineItemCountNumericType LineItemCountNumeric {
            get;
            set;
        }
        
        /// <summary>
        /// Like Delivery, AllowanceCharge and OrderLine, this list starts null and needs assigning
        /// before items are added. A null or empty list writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("OrderReference", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
        public System.Collections.Generic.List<Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents.OrderReferenceType> OrderReference {
            get;
            set;
        }
        
        /// <summary>
        /// ContractDocumentReference and QuoteDocumentReference use an aggregate-component type,
        /// but their attributes give no Namespace, so they are written in the OrderChange-1.0
        /// namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ContractDocumentReference")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents.DocumentReferenceType ContractDocumentReference {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("QuoteDocumentReference")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents.DocumentReferenceType QuoteDocumentReference {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("BuyerParty", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents.BuyerPartyType BuyerParty {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SellerParty", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents.SellerPartyType SellerParty {
            get;
            set;
        }
        
        /// <summary>
        /// OriginatorParty and FreightForwarderParty both hold a PartyType and are also written in
        /// the OrderChange-1.0 namespace, because no Namespace is given.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("OriginatorParty")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents.PartyType OriginatorParty {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FreightForwarderParty")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents.PartyType FreightForwarderParty {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Delivery", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
        public System.Collections.Generic.List<Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents.DeliveryType> Delivery {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DeliveryTerms", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents.DeliveryTermsType DeliveryTerms {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AllowanceCharge", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
        public System.Collections.Generic.List<Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents.AllowanceChargeType> AllowanceCharge {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SalesConditions", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents.SalesConditionsType SalesConditions {
            get;
            set;
        }
        
        /// <summary>
        /// DestinationCountry likewise has no Namespace and is written in the OrderChange-1.0
        /// namespace despite its aggregate-component type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DestinationCountry")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents.CountryType DestinationCountry {
            get;
            set;
        }
        
        /// <summary>
        /// Unlike InvoiceLine in the invoice root, this list is not created up front, so calling
        /// Add on a fresh OrderChangeType throws a NullReferenceException.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("OrderLine", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
        public System.Collections.Generic.List<Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents.OrderLineType> OrderLine {
            get;
            set;
        }
        
        /// <summary>
        /// Declared last, so PaymentMeans is written after the order lines rather than near the
        /// delivery and allowance elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PaymentMeans", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents.PaymentMeansType PaymentMeans {
            get;
            set;
        }
    }
    /// <summary>
    /// Adds no members, so the content and attributes come from QuantityType. It differs from the
    /// base only in the XML type name and namespace its attributes give.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("PackagesCountQuantityType", Namespace="urn:oasis:names:specification:ubl:schema:xsd:OrderChange-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("PackagesCountQuantity", Namespace="urn:oasis:names:specification:ubl:schema:xsd:OrderChange-1.0", IsNullable=false)]
    public class PackagesCountQuantityType : Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.QuantityType
    {
    }
    /// <summary>
    /// Same pattern over MeasureType: no members of its own, only a distinct XML type name in the
    /// OrderChange-1.0 namespace.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ValidityDurationMeasureType", Namespace="urn:oasis:names:specification:ubl:schema:xsd:OrderChange-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("ValidityDurationMeasure", Namespace="urn:oasis:names:specification:ubl:schema:xsd:OrderChange-1.0", IsNullable=false)]
    public class ValidityDurationMeasureType : Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.MeasureType
    {
    }
}
