/*
 * Holds a currency code as XML, with Value as the element text and code list metadata as
 * attributes. The constructor presets eight of the nine strings: list ID, agency ID and name, list
 * name, version, language, list URI and scheme URI. Name is left null and is omitted on output.
 * Reading through XmlSerializer runs this constructor first, so any attribute missing from the
 * input keeps its preset rather than coming back as null.
 */
using System;

namespace Torlenex.UniversalBusinessLanguage.CodeList.CurrencyCode
{
    /// <summary>
    /// The schema type name and namespace declared here are what XmlSerializer uses for this class;
    /// the same namespace reappears in CodeListSchemeUri.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(
        "CurrencyCodeType",
        Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CurrencyCode-1.0")]
    public class CurrencyCodeType
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public CurrencyCodeContentType Value {get;set;}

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
        public CurrencyCodeType()
        {
            // The list ID refers to the alphabetic form of the currency code standard, which the
            // enum members of Value are drawn from.
            this.CodeListId = "ISO 4217 Alpha";
            this.CodeListAgencyId = "6";
            this.CodeListAgencyName = "United Nations Economic Commission for Europe";
            this.CodeListName = "Currency";
            this.CodeListVersionId = "0.3";
            this.LanguageId = "en";
            // The list URI is plain string data written as the codeListURI attribute; it is never
            // fetched or resolved by this code.
            this.CodeListUri = "http://www.bsi-global.com/Technical%2BInformation/Publications/_Publications/tig90x.doc";
            this.CodeListSchemeUri = "urn:oasis:names:specification:ubl:schema:xsd:CurrencyCode-1.0";
        }
    }
}
