/*
 * Records how a party is registered under one tax scheme: the registered name, a company
 * identifier, a tax level code, an exemption reason, the registration address and the TaxScheme
 * itself. The name and the reason are basic-components elements and the rest are aggregate ones.
 * Each is written only when it is not null.
 */
using System;
using System.Xml.Serialization;
using Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents;
using Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes;

namespace Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents
{
    [Serializable()]
    [XmlType("PartyTaxSchemeType", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
    [XmlRoot("PartyTaxScheme", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable = false)]
    public class PartyTaxSchemeType
    {
        [XmlElement("RegistrationName", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public RegistrationNameType RegistrationName { get; set; }

        /// <summary>
        /// The XML name is CompanyID, taken from the attribute rather than from the property
        /// casing.
        /// </summary>
        [XmlElement("CompanyID")]
        public IdentifierType CompanyId { get; set; }

        [XmlElement("TaxLevelCode")]
        public CodeType TaxLevelCode { get; set; }

        [XmlElement("ExemptionReason", Namespace = @"urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public ReasonType ExemptionReason { get; set; }

        [XmlElement("RegistrationAddress")]
        public AddressType RegistrationAddress { get; set; }

        [XmlElement("TaxScheme")]
        public TaxSchemeType TaxScheme { get; set; }
    }
}
