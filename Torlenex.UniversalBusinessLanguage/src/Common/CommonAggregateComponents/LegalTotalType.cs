/*
 * Holds document-level totals for XML serialization: a line extension total, a tax-exclusive total
 * and a tax-inclusive total, all written in the basic components namespace.
 */
using Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents;

namespace Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("LegalTotalType", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("LegalTotal", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable=false)]
    public class LegalTotalType {
        
        /// <summary>
        /// None of the three amounts is computed or cross-checked here. For example, nothing
        /// derives TaxInclusiveTotalAmount from TaxExclusiveTotalAmount plus tax, so calling code
        /// must keep the three values consistent.
        /// </summary>
        [System.Xml.Serialization.XmlElement("LineExtensionTotalAmount", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public ExtensionTotalAmountType LineExtensionTotalAmount { get; set; }
        
        [System.Xml.Serialization.XmlElement("TaxExclusiveTotalAmount", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public TotalAmountType TaxExclusiveTotalAmount { get; set; }
        
        [System.Xml.Serialization.XmlElement("TaxInclusiveTotalAmount", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public TotalAmountType TaxInclusiveTotalAmount { get; set; }
    }
}
