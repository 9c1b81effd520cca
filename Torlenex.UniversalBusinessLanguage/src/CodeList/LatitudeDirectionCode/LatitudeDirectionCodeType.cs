/*
 * Represents a latitude direction code in XML, with the enum Value as element text and code list
 * details as attributes. The constructor presets the list ID, agency ID and name, list name,
 * version, language and scheme URI. Name and CodeListUri are not preset and stay null, and
 * XmlSerializer omits null strings, so they appear only when assigned. Attributes missing from
 * incoming XML keep these presets after deserialization.
 */
using System;

namespace Torlenex.UniversalBusinessLanguage.CodeList.LatitudeDirectionCode
{
    /// <summary>
    /// The type name and namespace given here are what XmlSerializer emits and matches for this
    /// class; the namespace is repeated as the scheme URI in the constructor.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(
        "LatitudeDirectionCodeType",
        Namespace = "urn:oasis:names:specification:ubl:schema:xsd:LatitudeDirectionCode-1.0")]
    public class LatitudeDirectionCodeType
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public LatitudeDirectionCodeContentType Value {get;set;}

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("codeListID", DataType = "normalizedString")]
        public string CodeListId {get;set;}

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(
            "codeListAgencyID",
            DataType = "normalizedString")]
        public string CodeListAgencyId {get;set;}

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("codeListAgencyName")]
        public string CodeListAgencyName {get;set;}

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("codeListName")]
        public string CodeListName {get;set;}

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("codeListVersionID", DataType = "normalizedString")]
        public string CodeListVersionId {get;set;}

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("name")]
        public string Name {get;set;}

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("languageID", DataType = "language")]
        public string LanguageId {get;set;}

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("codeListURI", DataType = "anyURI")]
        public string CodeListUri {get;set;}

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(
            "codeListSchemeURI",
            DataType = "anyURI")]
        public string CodeListSchemeUri {get;set;}

        /// <summary>Constructor</summary>
        public LatitudeDirectionCodeType()
        {
            // The list ID and the list name are identical text, sent as two attributes.
            this.CodeListId = "Latitude Direction";
            this.CodeListAgencyId = "UBL";
            this.CodeListAgencyName = "OASIS Universal Business Language";
            this.CodeListName = "Latitude Direction";
            this.CodeListVersionId = "1.0";
            this.LanguageId = "en";
            // Until a caller changes it, the scheme URI written on output equals the XmlType
            // namespace of this class.
            this.CodeListSchemeUri = "urn:oasis:names:specification:ubl:schema:xsd:LatitudeDirectionCode-1.0";
        }
    }
}
