/*
 * Models one invoice line as an XML-serializable record: identifier, status, invoiced quantity,
 * line extension amount and note, links back to order, despatch and receipt lines, deliveries,
 * payment terms, allowances or charges, tax totals, the item and its base price. Each list starts
 * empty, and each entry becomes a repeated sibling element without a wrapper. A null scalar
 * property writes no element. The QuantityType alias fixes InvoicedQuantity to the
 * CommonBasicComponents type despite the UnspecializedDatatypes import.
 */
using Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents;
using Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes;
using QuantityType = Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.QuantityType;
using Torlenex.UniversalBusinessLanguage.CodeList.LineStatusCode;
using System.Collections.Generic;

namespace Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("InvoiceLineType", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("InvoiceLine", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable=false)]
    public class InvoiceLineType {

        [System.Xml.Serialization.XmlElement("ID")]
        public IdentifierType Id { get; set; }

        [System.Xml.Serialization.XmlElement("LineStatusCode")]
        public LineStatusCodeType LineStatusCode { get; set; }

        [System.Xml.Serialization.XmlElement("InvoicedQuantity", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public QuantityType InvoicedQuantity { get; set; }

        /// <summary>
        /// LineExtensionAmount is stored as given. Nothing here derives it from InvoicedQuantity,
        /// BasePrice, AllowanceCharge or TaxTotal, so keeping these values consistent falls to the
        /// code that builds the line.
        /// </summary>
        [System.Xml.Serialization.XmlElement("LineExtensionAmount", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public ExtensionAmountType LineExtensionAmount { get; set; }

        [System.Xml.Serialization.XmlElement("Note", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public NoteType Note { get; set; }

        [System.Xml.Serialization.XmlElement("OrderLineReference")]
        public List<OrderLineReferenceType> OrderLineReference { get; set; } = new List<OrderLineReferenceType>();

        /// <summary>
        /// Despatch and receipt references share LineReferenceType and are told apart only by
        /// element name, so moving an entry between the two lists changes its meaning in the
        /// output.
        /// </summary>
        [System.Xml.Serialization.XmlElement("DespatchLineReference")]
        public List<LineReferenceType> DespatchLineReference { get; set; } = new List<LineReferenceType>();

        [System.Xml.Serialization.XmlElement("ReceiptLineReference")]
        public List<LineReferenceType> ReceiptLineReference { get; set; } = new List<LineReferenceType>();

        [System.Xml.Serialization.XmlElement("Delivery")]
        public List<DeliveryType> Delivery { get; set; } = new List<DeliveryType>();

        [System.Xml.Serialization.XmlElement("PaymentTerms")]
        public List<PaymentTermsType> PaymentTerms { get; set; } = new List<PaymentTermsType>();

        [System.Xml.Serialization.XmlElement("AllowanceCharge")]
        public List<AllowanceChargeType> AllowanceCharge { get; set; } = new List<AllowanceChargeType>();

        [System.Xml.Serialization.XmlElement("TaxTotal")]
        public List<TaxTotalType> TaxTotal { get; set; } = new List<TaxTotalType>();

        [System.Xml.Serialization.XmlElement("Item")]
        public ItemType Item { get; set; }

        /// <summary>
        /// BasePrice here is a single value, whereas ItemType keeps its own list of base prices,
        /// and the two are not linked.
        /// </summary>
        [System.Xml.Serialization.XmlElement("BasePrice")]
        public BasePriceType BasePrice { get; set; }

    }
}
