/*
 * Identifies a financial account for XML serialization by its identifier, name, account type code,
 * currency, the institution branch that holds it and its country. The NameType alias binds Name to
 * the CommonBasicComponents type even with UnspecializedDatatypes imported.
 */
using Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents;
using Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes;
using NameType = Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.NameType;
using Torlenex.UniversalBusinessLanguage.CodeList.CurrencyCode;

namespace Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("FinancialAccountType", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("FinancialAccount", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable=false)]
    public class FinancialAccountType {

        [System.Xml.Serialization.XmlElement("ID")]
        public IdentifierType Id { get; set; }

        [System.Xml.Serialization.XmlElement("Name", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public NameType Name { get; set; }

        /// <summary>
        /// AccountTypeCode uses the general CodeType with no bound code list, unlike CurrencyCode.
        /// </summary>
        [System.Xml.Serialization.XmlElement("AccountTypeCode")]
        public CodeType AccountTypeCode { get; set; }

        [System.Xml.Serialization.XmlElement("CurrencyCode")]
        public CurrencyCodeType CurrencyCode { get; set; }

        /// <summary>
        /// The branch and the country are nested aggregates, and leaving either null omits its
        /// whole element.
        /// </summary>
        [System.Xml.Serialization.XmlElement("FinancialInstitutionBranch")]
        public BranchType FinancialInstitutionBranch { get; set; }

        [System.Xml.Serialization.XmlElement("Country")]
        public CountryType Country { get; set; }
    }
}
