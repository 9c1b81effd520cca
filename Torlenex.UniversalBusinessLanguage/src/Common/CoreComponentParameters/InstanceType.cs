/*
 * Carries code-list identification for a component instance as optional string elements; nothing
 * here is parsed, looked up or validated.
 */
namespace Torlenex.UniversalBusinessLanguage.Common.CoreComponentParameters
{
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("InstanceType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CoreComponentParameters-1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Instance", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CoreComponentParameters-1.0", IsNullable = false)]
    public class InstanceType
    {
        [System.Xml.Serialization.XmlElementAttribute("Name")]
        public string Name { get; set; }

        /// <summary>
        /// The property names use Id and Uri casing, while the attribute strings keep the XML names
        /// such as CodeListID and CodeListURI; only these strings affect the serialized form.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CodeListID", DataType = "normalizedString")]
        public string CodeListId { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("CodeListAgencyID", DataType = "normalizedString")]
        public string CodeListAgencyId { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("CodeListAgencyName")]
        public string CodeListAgencyName { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("CodeListName")]
        public string CodeListName { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("CodeListVersionID", DataType = "normalizedString")]
        public string CodeListVersionId { get; set; }

        /// <summary>
        /// The anyURI value is held as a plain string, and this class does no URI parsing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CodeListURI", DataType = "anyURI")]
        public string CodeListUri { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("CodeListSchemeURI", DataType = "anyURI")]
        public string CodeListSchemeUri { get; set; }

        /// <summary>
        /// DataType "language" maps to xs:language in the schema, but the property remains a string
        /// that callers fill in.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("LanguageID", DataType = "language")]
        public string LanguageId { get; set; }
    }
}
