/*
 * Carries a line status code as element text plus attributes that name its UBL-maintained code
 * list. Construction presets the list identity, agency, version, language and scheme URI. Name and
 * CodeListUri are left null and so are skipped on output. Since XmlSerializer calls this
 * constructor before reading attributes, any attribute absent from the input keeps its preset.
 */
using System;

namespace Torlenex.UniversalBusinessLanguage.CodeList.LineStatusCode
{
    /// <summary>
    /// The namespace declared here is the same text the constructor stores in CodeListSchemeUri;
    /// editing one means editing the other.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(
        "LineStatusCodeType",
        Namespace = "urn:oasis:names:specification:ubl:schema:xsd:LineStatusCode-1.0")]
    public class LineStatusCodeType
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public LineStatusCodeContentType Value {get;set;}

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
        public LineStatusCodeType()
        {
            // Agency ID and agency name describe the same agency in two forms: a short ID and a
            // full name.
            this.CodeListId = "Line Status";
            this.CodeListAgencyId = "UBL";
            this.CodeListAgencyName = "OASIS Universal Business Language";
            this.CodeListName = "Line Status";
            this.CodeListVersionId = "1.0";
            this.LanguageId = "en";
            // Value is not assigned here and starts at its enum's zero value, so it is written
            // even when never set, because Value is a non-nullable enum.
            this.CodeListSchemeUri = "urn:oasis:names:specification:ubl:schema:xsd:LineStatusCode-1.0";
        }
    }
}
