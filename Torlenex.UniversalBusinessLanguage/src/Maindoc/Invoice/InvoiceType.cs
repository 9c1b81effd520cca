/*
 * Maps a UBL 1.0 Invoice document to and from XML through XmlSerializer. InvoiceType is the root,
 * written as an Invoice element in the Invoice-1.0 namespace, and each property becomes one child
 * element. List properties become one sibling element per item, with no wrapping element. A child
 * element takes its namespace from its XmlElement attribute; members whose attribute gives no
 * Namespace fall into the Invoice-1.0 namespace of the containing type. The two small classes at
 * the end each hold one value as element text, so that element can be left out by leaving the
 * property null.
 */
namespace Torlenex.UniversalBusinessLanguage.Maindoc.Invoice
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Root of the invoice object graph. Any reference-typed property left null is left out when
    /// serialized, so the serializer itself enforces no required element. Elements are written in
    /// the order these properties are declared, so moving a property moves its element in the
    /// output.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("InvoiceType", Namespace="urn:oasis:names:specification:ubl:schema:xsd:Invoice-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Invoice", Namespace="urn:oasis:names:specification:ubl:schema:xsd:Invoice-1.0", IsNullable=false)]
    public class InvoiceType
    {
        
        /// <summary>
        /// The attribute gives no Namespace, so ID is written in the Invoice-1.0 namespace rather
        /// than the basic-components namespace used by CopyIndicator and IssueDate.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ID")]
        public Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.IdentifierType Id {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CopyIndicator", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.CopyIndicatorType CopyIndicator {
            get;
            set;
        }
        
        /// <summary>
        /// This holds an IdentifierType written as a GUID element, not a System.Guid. Inside this
        /// class the simple name Guid binds to this property, so code added here must write
        /// System.Guid to reach the struct.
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
        
        [System.Xml.Serialization.XmlElementAttribute("InvoiceTypeCode")]
        public Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes.CodeType InvoiceTypeCode {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Note", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.NoteType Note {
            get;
            set;
        }
        
        /// <summary>
        /// TaxPointDateType wraps the date so that a null reference drops the element; a bare
        /// DateTime property could not be unset and would always be written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("TaxPointDate")]
        public TaxPointDateType TaxPointDate {
            get;
            set;
        }
        
        /// <summary>
        /// InvoiceCurrencyCode, TaxCurrencyCode and PricingCurrencyCode share one type and are told
        /// apart only by element name. Setting one does not fill the others.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("InvoiceCurrencyCode")]
        public Torlenex.UniversalBusinessLanguage.CodeList.CurrencyCode.CurrencyCodeType InvoiceCurrencyCode {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TaxCurrencyCode")]
        public Torlenex.UniversalBusinessLanguage.CodeList.CurrencyCode.CurrencyCodeType TaxCurrencyCode {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PricingCurrencyCode")]
        public Torlenex.UniversalBusinessLanguage.CodeList.CurrencyCode.CurrencyCodeType PricingCurrencyCode {
            get;
            set;
        }
        
        /// <summary>
        /// Nothing here derives this from InvoiceLine. With three lines and this property left
        /// null, no LineItemCountNumeric element is written at all, so callers must set it
        /// themselves.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("LineItemCountNumeric")]
        public LineItemCountNumericType LineItemCountNumeric {
            get;
            set;
        }
        
        /// <summary>
        /// This list and the other list properties except InvoiceLine start null, so a caller must
        /// assign a new list before calling Add. Serializing a null list or an empty one writes no
        /// elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("OrderReference", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
        public System.Collections.Generic.List<Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents.OrderReferenceType> OrderReference {
            get;
            set;
        }
        
        /// <summary>
        /// DespatchDocumentReference, ReceiptDocumentReference and AdditionalDocumentReference use
        /// an aggregate-component type. Their attributes give no Namespace, so these elements land
        /// in the Invoice-1.0 namespace, unlike OrderReference.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DespatchDocumentReference")]
        public System.Collections.Generic.List<Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents.DocumentReferenceType> DespatchDocumentReference {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ReceiptDocumentReference")]
        public System.Collections.Generic.List<Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents.DocumentReferenceType> ReceiptDocumentReference {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AdditionalDocumentReference")]
        public System.Collections.Generic.List<Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents.DocumentReferenceType> AdditionalDocumentReference {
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
        
        [System.Xml.Serialization.XmlElementAttribute("Delivery", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
        public System.Collections.Generic.List<Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents.DeliveryType> Delivery {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentMeans", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents.PaymentMeansType PaymentMeans {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentTerms", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
        public System.Collections.Generic.List<Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents.PaymentTermsType> PaymentTerms {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AllowanceCharge", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
        public System.Collections.Generic.List<Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents.AllowanceChargeType> AllowanceCharge {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ExchangeRate", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents.ExchangeRateType ExchangeRate {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TaxTotal", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
        public System.Collections.Generic.List<Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents.TaxTotalType> TaxTotal {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("LegalTotal", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
        public Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents.LegalTotalType LegalTotal {
            get;
            set;
        }
        
        /// <summary>
        /// InvoiceLine is the only list created up front, so lines can be added straight away. If
        /// it stays empty, no InvoiceLine element is written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("InvoiceLine", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
        public System.Collections.Generic.List<Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents.InvoiceLineType> InvoiceLine {
            get;
            set;
        } = new System.Collections.Generic.List<Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents.InvoiceLineType>();
    }
    /// <summary>
    /// The XmlRoot name applies only when this type is serialized on its own. As a member of
    /// InvoiceType, the element name comes from the property's XmlElement attribute. The decimal is
    /// written as text with its scale kept, so 3 gives "3" and 3.50m gives "3.50".
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "LineItemCountNumericType", Namespace="urn:oasis:names:specification:ubl:schema:xsd:Invoice-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("LineItemCountNumeric", Namespace="urn:oasis:names:specification:ubl:schema:xsd:Invoice-1.0", IsNullable=false)]
    public class LineItemCountNumericType
    {
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get;
            set;
        }
    }
    /// <summary>
    /// DataType "date" makes the serializer write only the date part. Any time of day is dropped on
    /// output, and a value read back carries midnight.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("TaxPointDateType", Namespace="urn:oasis:names:specification:ubl:schema:xsd:Invoice-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("TaxPointDate", Namespace="urn:oasis:names:specification:ubl:schema:xsd:Invoice-1.0", IsNullable=false)]
    public class TaxPointDateType
    {
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get;
            set;
        }
    }
}
