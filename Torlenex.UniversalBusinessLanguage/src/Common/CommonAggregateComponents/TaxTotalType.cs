using System.Collections.Generic;
using System.Xml.Serialization;
using Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents;

namespace Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents
{
    /// <summary>
    /// Serialized as the "TaxTotal" element. TotalTaxAmount is not derived from the TaxSubTotal
    /// entries, so it can differ from their sum unless the caller keeps them aligned. TaxSubTotal
    /// starts empty and writes one element per entry.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = false, Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("TaxTotal", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable = false)]
    public class TaxTotalType
    {
        // <summary>
        // The total amount of tax charged for this invoice, whether or not this tax is included in the TaXInclusiveAmount.
        // </summary>
        [System.Xml.Serialization.XmlElement("TotalTaxAmount", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public TaxAmountType TotalTaxAmount { get; set; }

        // <summary>
        // The tax subtotal of a transaction.
        // </summary>
        [System.Xml.Serialization.XmlElement("TaxSubTotal")]
        public List<TaxSubTotalType> TaxSubTotal { get; set; } = new List<TaxSubTotalType>();
    }
}
