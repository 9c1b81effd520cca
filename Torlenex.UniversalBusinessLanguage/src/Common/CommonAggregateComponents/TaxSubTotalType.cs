using System.Xml.Serialization;
using Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents;

namespace Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents
{
    /// <summary>
    /// Serialized as the "TaxSubTotal" element. The amounts are in the basic components namespace
    /// and TaxCategory is in the aggregate namespace. TaxAmount is stored as given; it is not
    /// computed from TaxableAmount and the category percent, so keeping the two consistent is the
    /// caller's job.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = false, Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("TaxSubTotal", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable = false)]
    public class TaxSubTotalType
    {
        // <summary>
        // The basis on which this taxable amount of tax is calculated. For example, the line extension amount on an invoice line, or the cost plus a margin.
        // </summary>
        [System.Xml.Serialization.XmlElement("TaxableAmount", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public AmountType TaxableAmount { get; set; }

        // <summary>
        // The total tax amount for a specific tax type and tax rate.
        // </summary>
        [System.Xml.Serialization.XmlElement("TaxAmount", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public TaxAmountType TaxAmount { get; set; }

        // <summary>
        // The category of this tax subtotal, which indicates information such as the exemption rules that may apply to this specific
        // taxable amount.
        // </summary>
        [System.Xml.Serialization.XmlElement("TaxCategory")]
        public TaxCategoryType TaxCategory { get; set; }
    }
}
