using System.Xml;
using System.Xml.Serialization;
using Torlenex.UniversalBusinessLanguage.CodeList.SubstitutionStatusCode;

namespace Torlenex.UniversalBusinessLanguage.CodeList.SubstitutionStatusCode
{
    /// <summary>
    /// Code value with its code list metadata as attributes. Value becomes the element text and
    /// every other property becomes an attribute. There is no XmlRoot, so the element name comes
    /// from the containing property.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:oasis:names:specification:ubl:schema:xsd:SubstitutionStatusCode-1.0")]
    public class SubstitutionStatusCodeType
    {
        /// <summary>
        /// The defaults identify the substitution status code list, so a fresh instance writes
        /// these attributes without setup. During deserialization, attributes present in the XML
        /// overwrite these defaults, and attributes that are absent keep them. Name and CodeListUri
        /// have no default and are omitted while null.
        /// </summary>
        public SubstitutionStatusCodeType()
        {
            CodeListId = "Substitution Status";
            CodeListAgencyId = "UBL";
            CodeListAgencyName = "OASIS Universal Business Language";
            CodeListName = "Substitution Status";
            CodeListVersionId = "1.0";
            LanguageId = "en";
            // Repeats the type's own XML namespace so the scheme attribute matches the schema the
            // value belongs to.
            CodeListSchemeUri = "urn:oasis:names:specification:ubl:schema:xsd:SubstitutionStatusCode-1.0";
        }

        /// <summary>
        /// The text of a string node
        /// </summary>
        /// <xsd:documentation>Indicates whether a substitution has been requested for an item or not. If a substitution has been requested, also indicates what type of substitution (buyer or supplier). Example code values are 1) No, 2) Supplier can substitute, 3) Buyer wants to substitute, 4) Buyer allows supplier substitute, but requires buyer confirmation.</xsd:documentation>
        [System.Xml.Serialization.XmlTextAttribute()]
        public SubstitutionStatusCodeContentType Value { get; set; }

        /// <summary>
        /// The identification (key) of the list from which codes may be taken.
        /// </summary>
        /// <xsd:documentation>Identification of the code list.</xsd:documentation>
        [System.Xml.Serialization.XmlAttributeAttribute("codeListID", DataType = "normalizedString")]
        public string CodeListId { get; set; }

        /// <summary>
        /// The identification of the agency maintaining the code list (6335).
        /// </summary>
        /// <xsd:documentation>Identification of the code list maintenance agency.</xsd:documentation>
        [System.Xml.Serialization.XmlAttributeAttribute("codeListAgencyID", DataType = "normalizedString")]
        public string CodeListAgencyId { get; set; }

        /// <summary>
        /// The agency maintaining the code list (6335).
        /// </summary>
        /// <xsd:documentation>Name of the code list maintenance agency.</xsd:documentation>
        [System.Xml.Serialization.XmlAttributeAttribute("codeListAgencyName")]
        public string CodeListAgencyName { get; set; }

        /// <summary>
        /// A name for a coded value within a list.
        /// </summary>
        /// <xsd:documentation>Name of the code list.</xsd:documentation>
        [System.Xml.Serialization.XmlAttributeAttribute("codeListName")]
        public string CodeListName { get; set; }

        /// <summary>
        /// The version of the code list.
        /// </summary>
        /// <xsd:documentation>Code list version identifier.</xsd:documentation>
        [System.Xml.Serialization.XmlAttributeAttribute("codeListVersionID", DataType = "normalizedString")]
        public string CodeListVersionId { get; set; }

        /// <summary>
        /// A name for a coded value within a list.
        /// </summary>
        /// <xsd:documentation>Name of the component.</xsd:documentation>
        [System.Xml.Serialization.XmlAttributeAttribute("name")]
        public string Name { get; set; }

        /// <summary>
        /// The language for the coded value.
        /// </summary>
        /// <xsd:documentation>Identifer for the language of the name of the component value and its supplplementary components.</xsd:documentation>
        [System.Xml.Serialization.XmlAttributeAttribute("languageID", DataType = "language")]
        public string LanguageId { get; set; }

        /// <xsd:documentation>Identification of the location of the code list.</xsd:documentation>
        [System.Xml.Serialization.XmlAttributeAttribute("codeListURI", DataType = "anyURI")]
        public string CodeListUri { get; set; }

        /// <xsd:documentation>Identification of the location of the code list scheme.</xsd:documentation>
        [System.Xml.Serialization.XmlAttributeAttribute("codeListSchemeURI", DataType = "anyURI")]
        public string CodeListSchemeUri { get; set; }
    }
}
