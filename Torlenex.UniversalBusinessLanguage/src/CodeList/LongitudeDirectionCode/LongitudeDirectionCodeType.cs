/*
 * Represents a longitude direction code as XML, with Value giving the element text and the other
 * nine properties giving the code list attributes. The constructor fills in seven of them with
 * fixed UBL list details. Name and CodeListUri stay null and are omitted by XmlSerializer. When
 * XML is read, this constructor runs first, so attributes the input leaves out keep the preset
 * values.
 */
using System;

namespace Torlenex.UniversalBusinessLanguage.CodeList.LongitudeDirectionCode
{
    /// <summary>
    /// Sets the schema type name and namespace used by XmlSerializer; the same namespace string is
    /// assigned to CodeListSchemeUri below.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(
        "LongitudeDirectionCodeType",
        Namespace = "urn:oasis:names:specification:ubl:schema:xsd:LongitudeDirectionCode-1.0")]
    public class LongitudeDirectionCodeType
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public LongitudeDirectionCodeContentType Value {get;set;}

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
        public LongitudeDirectionCodeType()
        {
            // The list ID and list name carry the same text but are written as separate codeListID
            // and codeListName attributes.
            this.CodeListId = "Longitude Direction";
            this.CodeListAgencyId = "UBL";
            this.CodeListAgencyName = "OASIS Universal Business Language";
            this.CodeListName = "Longitude Direction";
            this.CodeListVersionId = "1.0";
            this.LanguageId = "en";
            // This scheme URI names the same schema as the XmlType namespace above, so the two
            // should change together.
            this.CodeListSchemeUri = "urn:oasis:names:specification:ubl:schema:xsd:LongitudeDirectionCode-1.0";
        }
    }
}
