/*
 * Represents a channel code as XML, where Value becomes the element text and nine string
 * properties become attributes describing the external code list. The constructor assigns seven of
 * them, leaving Name and LanguageId null so they are not written. Value is declared last here, but
 * XmlSerializer puts attributes on the start tag and text inside the element regardless of member
 * order. Deserialization creates the object through this constructor and then overwrites only the
 * attributes found in the input.
 */
using System;

namespace Torlenex.UniversalBusinessLanguage.CodeList.ChannelCode
{
    /// <summary>
    /// Gives XmlSerializer the schema type name and namespace; the namespace string is repeated in
    /// the constructor's CodeListSchemeUri.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(
        "ChannelCodeType",
        Namespace = "urn:oasis:names:specification:ubl:schema:xsd:ChannelCode-1.0")]
    public class ChannelCodeType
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
        public ChannelCodeContentType Value {get;set;}

        /// <summary>Constructor</summary>
        public ChannelCodeType()
        {
            // The list ID, agency ID and version are typed normalizedString in the XML schema;
            // they are fixed text values here and are not parsed.
            this.CodeListId = "UN/ECE 3155";
            this.CodeListAgencyId = "6";
            this.CodeListAgencyName = "United Nations Economic Commission for Europe";
            this.CodeListName = "Communication Address Code Qualifier";
            this.CodeListVersionId = "D03A";
            // CodeListUri is typed anyURI only in the XML schema; the property is a plain string
            // and the code does no URI checking.
            this.CodeListUri = "http://www.unece.org/trade/untdid/d03a/tred/tred3155.htm";
            // The scheme URI must equal the namespace in the XmlType attribute above for the
            // metadata to agree with the type it describes.
            this.CodeListSchemeUri = "urn:oasis:names:specification:ubl:schema:xsd:ChannelCode-1.0";
        }
    }
}
