/*
 * Wraps a chip code as an XML element whose text comes from Value and whose attributes identify a
 * UBL-maintained code list. The constructor presets the list ID, agency, list name, version,
 * language and scheme URI, so these attributes appear on every freshly built instance. CodeListUri
 * and Name are not preset and stay null, so they are omitted unless set. When reading, attributes
 * absent from the input keep the constructor's values.
 */
using System;

namespace Torlenex.UniversalBusinessLanguage.CodeList.ChipCode
{
    /// <summary>
    /// The type name and namespace set here are what XmlSerializer emits and matches for this
    /// class.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(
        "ChipCodeType",
        Namespace = "urn:oasis:names:specification:ubl:schema:xsd:ChipCode-1.0")]
    public class ChipCodeType
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public ChipCodeContentType Value {get;set;}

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
        public ChipCodeType()
        {
            // The list ID and list name hold the same text, and the agency is given both as a
            // short ID and as a full name.
            this.CodeListId = "Chip";
            this.CodeListAgencyId = "UBL";
            this.CodeListAgencyName = "OASIS Universal Business Language";
            this.CodeListName = "Chip";
            this.CodeListVersionId = "1.0";
            // LanguageId uses the XSD language type; "en" marks the list's descriptive text as
            // English.
            this.LanguageId = "en";
            this.CodeListSchemeUri = "urn:oasis:names:specification:ubl:schema:xsd:ChipCode-1.0";
        }
    }
}
