/*
 * Wraps a document status code as an XML element: Value becomes the text, and nine string
 * properties become attributes identifying a UBL-maintained code list. Six are preset by the
 * constructor so a new instance describes its list at once. CodeListUri and Name are left null and
 * are not written. Deserialization builds the object with this constructor and then applies only
 * the attributes actually present.
 */
using System;

namespace Torlenex.UniversalBusinessLanguage.CodeList.DocumentStatusCode
{
    /// <summary>
    /// This namespace and the constructor's CodeListSchemeUri hold the same text, so a change to
    /// one needs the matching change to the other.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(
        "DocumentStatusCodeType",
        Namespace = "urn:oasis:names:specification:ubl:schema:xsd:DocumentStatusCode-1.0")]
    public class DocumentStatusCodeType
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public DocumentStatusCodeContentType Value {get;set;}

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
        public DocumentStatusCodeType()
        {
            // The list ID and list name are the same text; they go out as two distinct attributes,
            // codeListID and codeListName.
            this.CodeListId = "Document Status";
            this.CodeListAgencyId = "UBL";
            this.CodeListAgencyName = "OASIS Universal Business Language";
            this.CodeListName = "Document Status";
            this.CodeListVersionId = "1.0";
            // No CodeListUri is assigned before the scheme URI, so output carries
            // codeListSchemeURI but no codeListURI unless a caller sets one.
            this.LanguageId = "en";
            this.CodeListSchemeUri = "urn:oasis:names:specification:ubl:schema:xsd:DocumentStatusCode-1.0";
        }
    }
}
