using System.Xml.Serialization;
using Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents;
using Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes;

namespace Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents
{
    /// <summary>
    /// Serialized as the "TaxCategory" element. Percent and ExemptionReason are in the basic
    /// components namespace, while ID and TaxScheme use the aggregate namespace. The rule that
    /// exempt categories must carry a reason is not checked by this class, so a category can be
    /// serialized without it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = false, Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("TaxCategory", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable = false)]
    public class TaxCategoryType
    {
        // <summary>
        // An identifier for the category. This identifier is an identifier for a coded list identifying categories, for example GST /VAT Category code list.
        // </summary>
        [System.Xml.Serialization.XmlElement("ID")]
        public IdentifierType Id { get; set; }

        // <summary>
        // The percent of the tax.
        // </summary>
        [System.Xml.Serialization.XmlElement("Percent", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public PercentType Percent { get; set; }

        // <summary>
        // A textual statement of the reason for this category's exemption from tax. This is mandatory for categories that represent categories of tax exemption.
        // </summary>
        [System.Xml.Serialization.XmlElement("ExemptionReason", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public ReasonType ExemptionReason { get; set; }

        /// <summary>
        /// The Tax Scheme applicable for the tax subtotal.
        /// </summary>
        [System.Xml.Serialization.XmlElement("TaxScheme")]
        public TaxSchemeType TaxScheme { get; set; }
    }
}
