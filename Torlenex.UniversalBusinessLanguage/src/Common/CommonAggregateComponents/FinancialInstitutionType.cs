/*
 * Names a financial institution by identifier, name and postal address for XML serialization. Name
 * is written in the basic components namespace, while ID and Address use the aggregate namespace.
 * The NameType alias fixes Name to the CommonBasicComponents type.
 */
using Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents;
using Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes;
using NameType = Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.NameType;

namespace Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("FinancialInstitutionType", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("FinancialInstitution", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable=false)]
    public class FinancialInstitutionType {

        [System.Xml.Serialization.XmlElement("ID")]
        public IdentifierType Id { get; set; }

        [System.Xml.Serialization.XmlElement("Name", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public NameType Name { get; set; }

        /// <summary>
        /// Address is a nested aggregate, and a null value leaves the element out of the output.
        /// </summary>
        [System.Xml.Serialization.XmlElement("Address")]
        public AddressType Address { get; set; }

    }
}
