/*
 * Wraps an operator code as an XML element whose text is the enum Value and whose attributes
 * identify the code list. The constructor presets the list ID, agency, list name, version,
 * language and scheme URI, leaving Name and CodeListUri null so they are not written. On
 * deserialization the object is created through this constructor and only the attributes present
 * in the input replace the presets.
 */
using System;

namespace Torlenex.UniversalBusinessLanguage.CodeList.OperatorCode
{
    /// <summary>
    /// The namespace here and the constructor's CodeListSchemeUri hold the same string and should
    /// stay in step.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(
        "OperatorCodeType",
        Namespace = "urn:oasis:names:specification:ubl:schema:xsd:OperatorCode-1.0")]
    public class OperatorCodeType
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public OperatorCodeContentType Value {get;set;}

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
        public OperatorCodeType()
        {
            // The list ID and list name share one text, and the agency appears both as an ID and
            // by its full name.
            this.CodeListId = "Operator";
            this.CodeListAgencyId = "UBL";
            this.CodeListAgencyName = "OASIS Universal Business Language";
            this.CodeListName = "Operator";
            this.CodeListVersionId = "1.0";
            this.LanguageId = "en";
            // Value is not set here and starts at the zero member of its enum, so it is always
            // written as element text.
            this.CodeListSchemeUri = "urn:oasis:names:specification:ubl:schema:xsd:OperatorCode-1.0";
        }
    }
}
