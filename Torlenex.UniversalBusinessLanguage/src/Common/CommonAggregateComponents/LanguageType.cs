/*
 * Identifies a language for XML serialization by identifier, name and locale code. ID and
 * LocaleCode are written in the aggregate namespace and Name in the basic components namespace.
 * The NameType alias fixes Name to the CommonBasicComponents type while UnspecializedDatatypes
 * stays imported.
 */
using Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents;
using Torlenex.UniversalBusinessLanguage.Common.UnspecializedDatatypes;
using NameType = Torlenex.UniversalBusinessLanguage.Common.CommonBasicComponents.NameType;

namespace Torlenex.UniversalBusinessLanguage.Common.CommonAggregateComponents
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("LanguageType", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Language", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0", IsNullable=false)]
    public class LanguageType {
        
        [System.Xml.Serialization.XmlElement("ID")]
        public IdentifierType Id { get; set; }
        
        [System.Xml.Serialization.XmlElement("Name", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0")]
        public NameType Name { get; set; }
        
        /// <summary>
        /// LocaleCode is a general CodeType with no code list of its own.
        /// </summary>
        [System.Xml.Serialization.XmlElement("LocaleCode")]
        public CodeType LocaleCode { get; set; }
    }
}
