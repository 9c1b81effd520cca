/*
 * Models a country identification code for XML, with Value written as element text and the code
 * list's metadata written as attributes. The constructor presets every metadata property except
 * Name, so a new instance emits eight attributes and Name appears only if assigned. Value comes
 * after the attribute properties here, which has no effect on output because attributes and text
 * occupy different parts of the element. On deserialization, the preset values remain for any
 * attribute the input omits.
 */
using System;

namespace Torlenex.UniversalBusinessLanguage.CodeList.CountryIdentificationCode
{
    /// <summary>
    /// The namespace here must stay identical to the string the constructor assigns to
    /// CodeListSchemeUri.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(
        "CountryIdentificationCodeType",
        Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CountryIdentificationCode-1.0")]
    public class CountryIdentificationCodeType
    {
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

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public CountryIdentificationCodeContentType Value {get;set;}

        /// <summary>Constructor</summary>
        public CountryIdentificationCodeType()
        {
            // The list ID names the country code standard the enum values are drawn from, and the
            // agency is given both as an ID code and by name.
            this.CodeListId = "ISO3166-1";
            this.CodeListAgencyId = "6";
            this.CodeListAgencyName = "United Nations Economic Commission for Europe";
            this.CodeListName = "Country";
            // The version is a text value typed normalizedString and is never parsed as a number,
            // so a version such as "0.3" round-trips unchanged.
            this.CodeListVersionId = "0.3";
            this.LanguageId = "en";
            // The string is stored and written exactly as given; nothing here trims or checks it
            // before it becomes the codeListURI attribute.
            this.CodeListUri = "http://www.iso.org/iso/en/prods-services/iso3166ma/02iso-3166-code-lists/list-en1-semic.txt ";
            this.CodeListSchemeUri = "urn:oasis:names:specification:ubl:schema:xsd:CountryIdentificationCode-1.0";
        }
    }
}
